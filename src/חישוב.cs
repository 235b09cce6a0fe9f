/*
 * Computes Hebrew letter-value totals for a text under many counting schemes, builds
 * letter-substitution variants of the same text, converts numbers to Hebrew words or letters, and
 * loads and saves settings and word history. The public חשב_טקסט first resets the counter fields.
 * It then walks the text once in לולאת_החישוב, adding per-letter values looked up by letter name
 * in enum tables. Next come word-based passes (word count, ריבוע, initials and finals, מסתתר,
 * second and third letters), and finally every counter is copied into a labelled dictionary. The
 * counters are instance fields shared by all passes, so one instance should run one calculation at
 * a time; digits re-enter the calculation recursively without a reset so their spelled-out words
 * add into the same totals. The user's rules dictionary supplies spellings and choices keyed by
 * letter, digit or rule name, and a missing key throws; settings live in SaveG, read by the
 * constructor through טען and written by שמור with BinaryFormatter.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Runtime.Serialization.Formatters.Binary;
using Microsoft.Office.Interop.Word;
using System.Reflection;

namespace מחשבון_סוד
{
	using Word = Microsoft.Office.Interop.Word;
	public class חישוב
    {
        /// <summary>
        /// כללי שמירת התפריטים וכו
        /// </summary>
        public שמירה_לתוספת_הסטורית_מילים SaveG { get; set; }
        /// <summary>
        /// A relative path, so the default resolves against the process's current directory; the
        /// constructor replaces it when given a non-empty name, and both שמור and טען use whatever
        /// value it holds at the moment they are called.
        /// </summary>
        public string saveFileName = "שמירה.sav";
        /// <summary>
        /// Filled by טען_היסטוריה, which falls back to a new empty object when the file is missing
        /// or cannot be read or cast.
        /// </summary>
        public שמירה_לתוספת_הסטורית_מילים HistorySave { get; set; }

        /// <summary>
        /// Set when a U+05BC point is read and consumed by the very next character of any kind,
        /// which adds 10 to Nikud only if it is ו or a space.
        /// </summary>
        bool shuruk = false;
        /// <summary>
        /// Set by ניקוד when it meets a holam and cleared by the next ש, which takes that holam's
        /// 10 back out of Nikud; characters other than ש leave it set.
        /// </summary>
        bool sh = false;

        /// <summary>
        /// The file name is applied before loading because טען reads saveFileName; saveObject
        /// supplies the CheckedBoxes and ComboBoxs used to build default settings when no readable
        /// settings file exists, so it must not be null.
        /// </summary>
        public חישוב(שמירה_לתוספת_הסטורית_מילים saveObject, string fileSaveName)
        {
            if (!string.IsNullOrEmpty(fileSaveName))
            {
                saveFileName = fileSaveName;
            }
            טען(saveObject);
            
        }

        /// <summary>
        /// אלו המחשבונים של מבנה אותיות, ואיך שהם מנתחים את המילים (יותר או פחות)
        /// </summary>

        int Regular;
        /// <summary>
        /// Running sums written by the calculation passes and read back by חשב_טקסט; they are only
        /// zeroed by איפוס_ערכים, so a pass run without a reset adds onto whatever is already
        /// there.
        /// </summary>
        int NumberOfLetters;
        /// <summary>
        /// Counts tokens that hold at least one Hebrew letter, not characters; tokens made only of
        /// digits, points or punctuation add nothing.
        /// </summary>
        int NumberOfWords;
        /// <summary>
        /// RegularLetters, RegularWords, BigLetters and BigWords are derived after the letter loop
        /// as a count plus a value sum; e.g. 3 letters with Regular at 100 give RegularLetters 103.
        /// </summary>
        int RegularLetters;
        int RegularWords;
        int Big;
        int BigLetters;
        int BigWords;
        int Small;
        /// <summary>
        /// Repeated digit sum of Regular, reduced to a single digit by קטן_קטן.
        /// </summary>
        int SmallSmall;
        int MeshulashRegular;
        int MeshulashBig;
        /// <summary>
        /// Sums every prefix of every word, so earlier letters weigh more; see ריבוע.
        /// </summary>
        int RibuaRegular;
        int RibuaBig;
        int MultyRegular;
        int MultyBig;
        int LetterPosition;
        /// <summary>
        /// Sum of absolute differences between neighbouring letters inside words; see מסתתר.
        /// </summary>
        int Mistater;
        int MiluyBig;
        int MiluyNoWordBig;
        int Miluy;
        int MiluyNoWordRegular;
        int PreviousPanachRaza;
        int PreviousHary;
        int PreviousBenYishHay;
        int NextRegular;
        int NextBig;
        /// <summary>
        /// Initials and FinalBoxes sum the רגיל values of each word's first and last letter.
        /// </summary>
        int Initials;
        /// <summary>
        /// Letter2 and Letter3 are assigned through an out parameter that starts at 0, so each call
        /// replaces them instead of adding.
        /// </summary>
        int Letter2;
        int Letter3;
        int FinalBoxes;
        int Atbsh;
        int AtbchRH;
        int AtbchRSHI;
        int Albm;
        int Aikbchr;
        int Achsbta;
        /// <summary>
        /// Changed by vowel points, by the shuruk rule and by the ש and holam cancellation, so it
        /// can go down as well as up.
        /// </summary>
        int Nikud;
        /// <summary>
        /// Separators for every word-based pass; '־' is the Hebrew maqaf, so joined words count as
        /// separate words, while commas and other punctuation stay inside tokens.
        /// </summary>
        string[] splits = { " ", "-", "־", "\n", "\t", "\r" };
        /// <summary>
        /// Side outputs of מספר_גדול_לאות: how many 400s and 1000s it stripped from its last input;
        /// מספר_לאותיות zeroes them before each digit.
        /// </summary>
        int _400;
        int _1000;

        /// <summary>
        /// אם במקרה קראו לאיפוס באמצע חישוב
        /// </summary>
        public void איפוס_ערכים()
        {
            // Zeroes only the counter fields; _400 and _1000 are handled by מספר_לאותיות, and the
            // flags shuruk and sh are cleared only by the letter loop itself.
            Regular = 0; NumberOfLetters = 0; NumberOfWords = 0; RegularLetters = 0; RegularWords = 0; Big = 0;
            BigLetters = 0; BigWords = 0; Small = 0; SmallSmall = 0; MeshulashRegular = 0; MeshulashBig = 0;
            MultyRegular = 0; RibuaRegular = 0; RibuaBig = 0; MultyBig = 0; LetterPosition = 0; Mistater = 0;
            MiluyBig = 0; MiluyNoWordBig = 0; Miluy = 0; MiluyNoWordRegular = 0; PreviousPanachRaza = 0;
            PreviousHary = 0; PreviousBenYishHay = 0; NextRegular = 0; NextBig = 0; Initials = 0; Letter2 = 0;
            Letter3 = 0; FinalBoxes = 0; Atbsh = 0; AtbchRH = 0; AtbchRSHI = 0; Albm = 0; Aikbchr = 0; Achsbta = 0; Nikud = 0;
        }

        /// <summary>
        /// חישוב טקסט בהתאם לרשימת המשתמש עליה מתבססים החילופים השונים
        /// </summary>
        /// <param name="text"></param>
        /// <returns>Dictionary של מחשבון * תוצאת מחשבון</returns>
        public Dictionary<string, int> חשב_טקסט(string text, Dictionary<string, string> rules)
        {
            // The public entry always resets first, so each call returns totals for this text
            // alone; the overload that can skip the reset is private and used for digit recursion.
            return חשב_טקסט(text, rules, true);
        }

        /// <summary>
        /// חישוב טקסט בהתאם לרשימת המשתמש עליה מתבססים החילופים השונים
        /// </summary>
        /// <param name="text"></param>
        /// <param name="rules"></param>
        /// <param name="resetNumbers"></param>
        /// <returns></returns>
        private Dictionary<string, int> חשב_טקסט(string text, Dictionary<string, string> rules, bool resetNumbers)
        {
            // A new dictionary per call, so a caller may keep it; the counter fields behind it are
            // reused by the next call.
            Dictionary<string, int> returnValues = new Dictionary<string, int>();
            if (resetNumbers)
            {
                // Skipped only while a digit is being spelled out inside the loop, so the digit's
                // word adds into the outer text's sums.
                איפוס_ערכים();
            }

            // Must run first: every sum derived below reads Regular, Big and NumberOfLetters,
            // which only this loop fills.
            לולאת_החישוב(text, rules);

            RegularLetters = NumberOfLetters + Regular;
            BigLetters = NumberOfLetters + Big;
            // Runs after the letter sums and before RegularWords and BigWords, which read
            // NumberOfWords.
            מספר_המילים_בטקסט(text);

            RegularWords = NumberOfWords + Regular;
            BigWords = NumberOfWords + Big;
            // ריבוע, ראשי_וסופי_תיבות and מסתתר all add with +=, so during a digit recursion they
            // also add the values of the spelled-out digit word, and the outer call then adds the
            // whole text on top; digit characters themselves are not letters and add nothing in
            // these passes.
            ריבוע(text);

            // Regular is reduced by repeated digit sums; e.g. 376 gives 3 + 7 + 6 = 16, then 1 + 6
            // = 7.
            קטן_קטן(Regular);
            ראשי_וסופי_תיבות(text);
            מסתתר(text);

            // Position 2 and 3 of each word; words shorter than that contribute their last letter,
            // as traced in מספר_תיבה.
            מספר_תיבה_למספר(text, 2, out Letter2);
            מספר_תיבה_למספר(text, 3, out Letter3);
            
            // The labels are the keys callers look results up by; Add throws ArgumentException on
            // a repeated key, so each label must stay unique.
            returnValues.Add("רגיל", Regular);
            returnValues.Add("מספר אותיות", NumberOfLetters);
            returnValues.Add("מספר מילים", NumberOfWords);
            returnValues.Add("רגיל + אותיות", RegularLetters);
            returnValues.Add("רגיל + מילים", RegularWords);
            returnValues.Add("גדול", Big);
            returnValues.Add("גדול + אותיות", BigLetters);
            returnValues.Add("גדול + מילים", BigWords);
            returnValues.Add("קטן", Small);
            returnValues.Add("קטן קטן", SmallSmall);
            returnValues.Add("משולש רגיל", MeshulashRegular);
            returnValues.Add("משולש גדול", MeshulashBig);
            returnValues.Add("ריבוע רגיל", RibuaRegular);
            returnValues.Add("ריבוע גדול", RibuaBig);
            returnValues.Add("הכפלה רגיל", MultyRegular);
            returnValues.Add("הכפלה גדול", MultyBig);
            returnValues.Add("מיקום האות", LetterPosition);
            returnValues.Add("ניקוד", Nikud);
            returnValues.Add("מסתתר", Mistater);
            returnValues.Add("מילוי גדול", MiluyBig);
            returnValues.Add("מילוי ללא מילה גדול", MiluyNoWordBig);
            returnValues.Add("מילוי רגיל", Miluy);
            returnValues.Add("מילוי ללא מילה רגיל", MiluyNoWordRegular);
            returnValues.Add("לפני (פענח רזא)", PreviousPanachRaza);
            returnValues.Add("לפני (האר\"י)", PreviousHary);
            returnValues.Add("לפני (בן איש חי)", PreviousBenYishHay);
            returnValues.Add("אחרי רגיל", NextRegular);
            returnValues.Add("אחרי גדול", NextBig);
            returnValues.Add("ראשי תיבות", Initials);
            returnValues.Add("אות שניה", Letter2);
            returnValues.Add("אות שלישית", Letter3);
            returnValues.Add("סופי תיבות", FinalBoxes);
            returnValues.Add("א\"ת - ב\"ש", Atbsh);
            returnValues.Add("א\"ט - ב\"ח (ר\"ח)", AtbchRH);
            returnValues.Add("א\"ט - ב\"ח (רש\"י)", AtbchRSHI);
            returnValues.Add("א\"ל - ב\"ם", Albm);
            returnValues.Add("אי\"ק - בכ\"ר", Aikbchr);
            returnValues.Add("אח\"ס - בט\"ע", Achsbta);

            return returnValues;
        }

        /// <summary>
        /// חישוב מספר המילים בטקסט
        /// </summary>
        /// <param name="text"></param>
        private void מספר_המילים_בטקסט(string text)
        {
            // Example: 'שלום, 12' splits on the space into 'שלום,' and '12'; only the first holds
            // a letter, so NumberOfWords grows by 1.
            string[] s = text.Split(splits, StringSplitOptions.RemoveEmptyEntries);
            foreach (var item in s)
            {
                if (item != "")
                {
                    // The range 'א' to 'ת' is U+05D0 to U+05EA, which also holds the five final
                    // forms, so a token of only final letters counts; vowel points lie below this
                    // range and do not count.
                    if (item.ToList().Exists(w => w >= 'א' && w <= 'ת'))
                    {
                        NumberOfWords++;
                    }
                }
            }
        }

        /// <summary>
        /// לולאת החישוב ברת כל המחשבונים
        /// </summary>
        /// <param name="text"></param>
        /// <param name="rules"></param>
        private void לולאת_החישוב(string text, Dictionary<string, string> rules)
        {
            // Walks characters in order because the shuruk rule depends on the character after a
            // U+05BC point and the ש rule on an earlier holam; characters in none of the three
            // ranges (Latin, punctuation, spaces) add nothing except through the shuruk check.
            foreach (var item in text)
            {
                // Checked before the character is classified, so the flag is used up by any next
                // character; a ו after the point both adds 10 here and is then counted as a letter
                // below.
                if (shuruk)
                {
                    shuruk = false;
                    if(item == 'ו' || item == ' ')
                    {
                        Nikud += 10;
                    }
                }
                if (item >= 'א' && item <= 'ת')
                {
                    // ש is the only letter whose regular value comes from a user rule: rules["ש
                    // צד"] must hold the name of a member of כללים, otherwise Enum.Parse throws
                    // ArgumentException, and a missing key throws KeyNotFoundException.
                    if (item == 'ש')
                    {
                        Regular += (int)Enum.Parse(typeof(כללים), rules["ש צד"]);
                        // Cancels a holam counted earlier: ניקוד adds 10 for holam and sets sh,
                        // and this ש removes those 10 and clears the flag.
                        if(sh)
                        {
                            Nikud -= 10;
                            sh = false;
                        }
                    }
                    else
                    {
                        // Each table is an enum whose member names are the letters, so Enum.Parse
                        // with the letter as a string returns its value; a letter missing from any
                        // table throws and aborts the whole calculation.
                        Regular += (int)Enum.Parse(typeof(רגיל), item.ToString());
                    }
                    NumberOfLetters++;
                    Big += (int)Enum.Parse(typeof(גדול), item.ToString());
                    BigLetters++;
                    Small += (int)Enum.Parse(typeof(קטן), item.ToString());
                    MeshulashRegular += (int)Enum.Parse(typeof(משולש_רגיל), item.ToString());
                    MeshulashBig += (int)Enum.Parse(typeof(משולש_גדול), item.ToString());
                    MultyRegular += (int)Enum.Parse(typeof(הכפלה_רגיל), item.ToString());
                    MultyBig += (int)Enum.Parse(typeof(הכפלה_גדול), item.ToString());
                    LetterPosition += (int)Enum.Parse(typeof(מיקום_האות), item.ToString());
                    // The Miluy sums parse the letter's spelled-out name from אות_מילוי as a
                    // member name, so every spelling the rules can produce must exist in these
                    // four enums. The no-word variants first drop the spelled letter, e.g. 'נון'
                    // becomes 'ו'.
                    MiluyBig += (int)Enum.Parse(typeof(מילוי_גדול), אות_מילוי(item, rules));
                    MiluyNoWordBig += (int)Enum.Parse(typeof(מילוי_ללא_מילה_גדול), אות_מילוי_ללא_מילה(אות_מילוי(item, rules)));
                    Miluy += (int)Enum.Parse(typeof(מילוי_רגיל), אות_מילוי(item, rules));
                    MiluyNoWordRegular += (int)Enum.Parse(typeof(מילוי_ללא_מילה_רגיל), אות_מילוי_ללא_מילה(אות_מילוי(item, rules)));
                    // These read one enum per scheme keyed by the source letter; the substituted
                    // strings themselves are built separately by the מילה_ methods.
                    PreviousPanachRaza += (int)Enum.Parse(typeof(לפני_פענח_רזא), item.ToString());
                    PreviousHary += (int)Enum.Parse(typeof(לפני_הארי), item.ToString());
                    PreviousBenYishHay += (int)Enum.Parse(typeof(לפני_בן_איש_חי), item.ToString());
                    NextRegular += (int)Enum.Parse(typeof(אחרי_רגיל), item.ToString());
                    NextBig += (int)Enum.Parse(typeof(אחרי_גדול), item.ToString());
                    Atbsh += (int)Enum.Parse(typeof(את_בש), item.ToString());
                    AtbchRH += (int)Enum.Parse(typeof(אט_בח_רבנו_חננאל), item.ToString());
                    AtbchRSHI += (int)Enum.Parse(typeof(אט_בח_רשי), item.ToString());
                    Albm += (int)Enum.Parse(typeof(אל_בם), item.ToString());
                    Aikbchr += (int)Enum.Parse(typeof(איק_בכר), item.ToString());
                    Achsbta += (int)Enum.Parse(typeof(אחס_בטע), item.ToString());
                }
                else if (item >= '0' && item <= '9')
                {
                    // A digit is spelled out and the word is fed back through the private overload
                    // without a reset, so its letters add into these totals; e.g. if rules["3"]
                    // holds a three-letter word, the character '3' adds that word's letter values
                    // and 3 to NumberOfLetters.
                    חשב_טקסט(ספרה_למילה(item, rules), rules, false);
                }
                else if(item >= 1456 && item <= 1479)
                {
                    // The enclosing range 1456–1479 is U+05B0 to U+05C7, the Hebrew points block;
                    // U+05BC only arms the shuruk check and adds nothing itself, while every other
                    // point goes through ניקוד.
                    if(item == 1468)
                    {
                        shuruk = true;
                    }
                    else
                    {
                        Nikud += ניקוד(item);
                    }
                }
            }
        }

        /// <summary>
        /// Digits 1, 2, 3 and 8 take their word from the user's rules; the others come from ספרות,
        /// where Enum.Parse on a digit string returns the member with that numeric value and
        /// ToString gives its name, which is the word returned.
        /// </summary>
        private string ספרה_למילה(char num, Dictionary<string, string> rules)
        {
            if (num == '1' || num == '2' || num == '3' || num == '8')
            {
                return rules[num.ToString()];
            }
            return Enum.Parse(typeof(ספרות), num.ToString()).ToString();
        }

        /// <summary>
        /// ראשי וסופי תיבות
        /// *
        /// מכיל גם את אותיות הפתיחה ואת אותיות הסיום
        /// </summary>
        /// <param name="text"></param>
        private void ראשי_וסופי_תיבות(string text)
        {
            // Both strings come from the same public helpers that חילופי_אותיות shows, so the
            // letters summed here match the displayed initials and finals.
            string initials = ראשי_תיבות(text);
            string finalBoxes = סופי_תיבות(text);
            foreach (var item in initials)
            {
                Initials += (int)Enum.Parse(typeof(רגיל), item.ToString());
            }
            foreach (var item in finalBoxes)
            {
                FinalBoxes += (int)Enum.Parse(typeof(רגיל), item.ToString());
            }
        }

        /// <summary>
        /// אות ספרה = פיקו סוד.
        /// מכיל גם את המספר תיבה הגלגולי
        /// </summary>
        /// <param name="text"></param>
        /// <param name="num">מספר הפיקו סוד אותיות</param>
        /// <param name="letterNum"></param>
        private void מספר_תיבה_למספר(string text, int num, out int letterNum)
        {
            // Zeroed first, so the result replaces any earlier value rather than adding to it.
            letterNum = 0;
            // Example with num 2: 'שלום עולם' yields 'לו', and the result is the sum of the רגיל
            // values of ל and ו.
            string letter = מספר_תיבה(text, num);
            foreach (var item in letter)
            {
                letterNum += (int)Enum.Parse(typeof(רגיל), item.ToString());
            }
        }

        /// <summary>
        /// ריבוע זה חשוב, מגלגל את המילה לסומא ואז מחשב
        /// </summary>
        /// <param name="text"></param>
        private void ריבוע(string text)
        {
            // Each character at index i falls in every prefix from length i + 1 to the end, so it
            // counts (length − i) times; e.g. 'אבג' has prefixes א, אב, אבג, so א counts 3 times,
            // ב twice and ג once, in both tables. Points keep their positions, so a pointed word
            // repeats its earlier letters more often than the same word unpointed.
            List<string> s = text.Split(splits, StringSplitOptions.RemoveEmptyEntries).ToList();
            foreach (string item in s)
            {
                for (int j = 0; j < item.Length; j++)
                {
                    for (int i = 0; i <= j; i++)
                    {
                        if (item[i] >= 'א' && item[i] <= 'ת')
                        {
                            RibuaRegular += (int)Enum.Parse(typeof(רגיל), item[i].ToString());
                            RibuaBig += (int)Enum.Parse(typeof(גדול), item[i].ToString());
                        }
                    }
                }
            }
        }

        /// <summary>
        /// זכרובו - מסתתר: בודק ת ההפרש בין
        /// אות בזוגיות לפני לאחר
        /// ואות באי זוגיות לפני לאחר
        /// מתחשב גם ברצף זוגי-איזוגי-זוגי וכו
        /// </summary>
        /// <param name="text"></param>
        private void מסתתר(string text)
        {
            // For each word adds |v(a) − v(b)| under רגיל for every pair of neighbouring letters
            // a, b. A pair is used only when both characters are letters, so a vowel point between
            // two letters skips that pair, and one-letter words add nothing.
            List<string> s = text.Split(splits, StringSplitOptions.RemoveEmptyEntries).ToList();
            foreach (string item in s)
            {
                for (int j = 0; j < item.Length - 1; j++)
                {
                    if (item[j] >= 'א' && item[j] <= 'ת' && item[j + 1] >= 'א' && item[j + 1] <= 'ת')
                    {
                        int i1 = (int)Enum.Parse(typeof(רגיל), item[j].ToString());
                        int i2 = (int)Enum.Parse(typeof(רגיל), item[j + 1].ToString());

                        Mistater += Math.Abs(i1 - i2);
                    }
                }
            }
        }

        /// <summary>
        /// מייצר את חילופי האותיות על בסיס אותו חישוב טקסט
        /// </summary>
        /// <param name="text"></param>
        /// <param name="rules"></param>
        /// <returns>Dictionary של חילוף * תוצאת חילופי אותיות</returns>
        public Dictionary<string, string> חילופי_אותיות(string text, Dictionary<string, string> rules)
        {
            // Each variant is built from the same input independently; the 'בן איש חי' and 'רש"י'
            // entries pass an empty method string, which selects the fallback branches in אות_לפני
            // and אות_אט_בח.
            return new Dictionary<string, string>
            {
            { "מילוי רגיל", מילה_מילוי(text, rules) },
            { "מילוי ללא מילה רגיל", מילה_מילוי_ללא_מילה(text, rules) },
            { "לפני (פענח רזא)", מילה_לפני(text, "פענח רזא") },
            { "לפני (האר\"י)", מילה_לפני(text, "האר\"י") },
            { "לפני (בן איש חי)", מילה_לפני(text, "") },
            { "אחרי רגיל", מילה_אחרי(text, false) },
            { "אחרי גדול", מילה_אחרי(text, true) },
            { "ראשי תיבות", ראשי_תיבות(text) },
            { "סופי תיבות", סופי_תיבות(text) },
            { "א\"ת - ב\"ש", מילה_את_בש(text) },
            { "א\"ט - ב\"ח (רבנו חננאל)", מילה_אט_בח(text, "רבנו חננאל") },
            { "א\"ט - ב\"ח (רש\"י)", מילה_אט_בח(text, "") },
            { "א\"ל - ב\"ם", מילה_אל_בם(text) },
            { "אי\"ק - בכ\"ר", מילה_איק_בכר(text) },
            { "אח\"ס - בט\"ע", מילה_אחס_בטע(text) }
            };
        }

        /// <summary>
        /// חילוף מילה למילה לפני
        /// </summary>
        /// <param name="text"></param>
        /// <param name="method">אות פתיחה / אות אמצע (פענח רזא /האר"י )</param>
        /// <returns>string של חלופות</returns>
        public string מילה_לפני(string text, string method)
        {
            // Letters and spaces are mapped, digits move down by one, and every other character
            // (points, punctuation, newlines) is dropped from the result.
            string returnStr = "";
            foreach (var item in text)
            {
                if ('א' <= item && item <= 'ת' || item == ' ')
                {
                    returnStr += אות_לפני(item, method);
                }
                else if ('0' <= item && item <= '9')
                {
                    returnStr += מספר_לפני(item);
                }
            }
            return returnStr;
        }

        /// <summary>
        /// חילוף אות לפני
        /// </summary>
        /// <param name="letter"></param>
        /// <param name="method">אות פתיחה / אות אמצע (פענח רזא /האר"י )</param>
        /// <returns>string של חלופות</returns>
        private string אות_לפני(char letter, string method)
        {
            // Non-final letters map to the previous letter under every method. The method matters
            // only for א and the finals: 'פענח רזא' wraps א to ת and sends a final to the letter
            // before its base form (ך to י). 'האר"י' keeps א and sends a final to its base form (ם
            // to מ). Any other string drops א and treats the finals as following ת, so ך becomes ת
            // and ץ becomes ף.
            switch (letter)
            {
                case ('א'):
                    if (method == "פענח רזא")
                    {
                        return "ת";
                    }
                    if (method == "האר\"י")
                    {
                        return "א";
                    }
                    return "";
                case ('ב'):
                    return "א";
                case ('ג'):
                    return "ב";
                case ('ד'):
                    return "ג";
                case ('ה'):
                    return "ד";
                case ('ו'):
                    return "ה";
                case ('ז'):
                    return "ו";
                case ('ח'):
                    return "ז";
                case ('ט'):
                    return "ח";
                case ('י'):
                    return "ט";
                case ('כ'):
                    return "י";
                case ('ל'):
                    return "כ";
                case ('מ'):
                    return "ל";
                case ('נ'):
                    return "מ";
                case ('ס'):
                    return "נ";
                case ('ע'):
                    return "ס";
                case ('פ'):
                    return "ע";
                case ('צ'):
                    return "פ";
                case ('ק'):
                    return "צ";
                case ('ר'):
                    return "ק";
                case ('ש'):
                    return "ר";
                case ('ת'):
                    return "ש";
                case ('ך'):
                    if (method == "פענח רזא")
                    {
                        return "י";
                    }
                    if (method == "האר\"י")
                    {
                        return "כ";
                    }
                    return "ת";
                case ('ם'):
                    if (method == "פענח רזא")
                    {
                        return "ל";
                    }
                    if (method == "האר\"י")
                    {
                        return "מ";
                    }
                    return "ך";
                case ('ן'):
                    if (method == "פענח רזא")
                    {
                        return "מ";
                    }
                    if (method == "האר\"י")
                    {
                        return "נ";
                    }
                    return "ם";
                case ('ף'):
                    if (method == "פענח רזא")
                    {
                        return "ע";
                    }
                    if (method == "האר\"י")
                    {
                        return "פ";
                    }
                    return "ן";
                case ('ץ'):
                    if (method == "פענח רזא")
                    {
                        return "פ";
                    }
                    if (method == "האר\"י")
                    {
                        return "צ";
                    }
                    return "ף";
                default:
                    // From מילה_לפני this is reached only for the space, since all 27 letters of
                    // the range have cases, so spaces survive the mapping.
                    return " ";
            }

        }

        /// <summary>
        /// חילוף מילה למילה אחרי (רגיל וגדול)
        /// </summary>
        /// <param name="text"></param>
        /// <param name="big"></param>
        /// <returns></returns>
        public string מילה_אחרי(string text, bool big)
        {
            // Same filtering as מילה_לפני; digits move up by one, with 9 wrapping to 0.
            string returnStr = "";
            foreach (var item in text)
            {
                if ('א' <= item && item <= 'ת' || item == ' ')
                {
                    returnStr += אות_אחרי(item, big);
                }
                else if ('0' <= item && item <= '9')
                {
                    returnStr += מספר_אחרי(item);
                }
            }
            return returnStr;
        }

        /// <summary>
        /// חילוף אות אחרי (רגיל / גדול)
        /// </summary>
        /// <param name="letter"></param>
        /// <param name="big"></param>
        /// <returns></returns>
        private string אות_אחרי(char letter, bool big)
        {
            // With big set, the finals form a chain after ת (ת to ך to ם to ן to ף to ץ and back
            // to א); without it ת wraps to א and each final maps to the letter after its base
            // form, e.g. ם to נ.
            switch (letter)
            {
                case ('א'):
                    return "ב";
                case ('ב'):
                    return "ג";
                case ('ג'):
                    return "ד";
                case ('ד'):
                    return "ה";
                case ('ה'):
                    return "ו";
                case ('ו'):
                    return "ז";
                case ('ז'):
                    return "ח";
                case ('ח'):
                    return "ט";
                case ('ט'):
                    return "י";
                case ('י'):
                    return "כ";
                case ('כ'):
                    return "ל";
                case ('ל'):
                    return "מ";
                case ('מ'):
                    return "נ";
                case ('נ'):
                    return "ס";
                case ('ס'):
                    return "ע";
                case ('ע'):
                    return "פ";
                case ('פ'):
                    return "צ";
                case ('צ'):
                    return "ק";
                case ('ק'):
                    return "ר";
                case ('ר'):
                    return "ש";
                case ('ש'):
                    return "ת";
                case ('ת'):
                    if (big)
                    {
                        return "ך";
                    }
                    return "א";
                case ('ך'):
                    if (big)
                    {
                        return "ם";
                    }
                    return "ל";
                case ('ם'):
                    if (big)
                    {
                        return "ן";
                    }
                    return "נ";
                case ('ן'):
                    if (big)
                    {
                        return "ף";
                    }
                    return "ס";
                case ('ף'):
                    if (big)
                    {
                        return "ץ";
                    }
                    return "צ";
                case ('ץ'):
                    if (big)
                    {
                        return "א";
                    }
                    return "ק";
                default:
                    return " ";
            }
        }

        /// <summary>
        /// חילוף מילה למילה א"ת ב"ש
        /// </summary>
        /// <param name="text"></param>
        /// <returns></returns>
        public string מילה_את_בש(string text)
        {
            // Keeps letters and spaces only; digits are dropped here, unlike in the לפני and אחרי
            // variants.
            string returnStr = "";
            foreach (var item in text)
            {
                if ('א' <= item && item <= 'ת' || item == ' ')
                {
                    returnStr += אות_את_בש(item);
                }
            }
            return returnStr;
        }

        /// <summary>
        /// חילוף אות לאות א"ת ב"ש
        /// </summary>
        /// <param name="letter"></param>
        /// <returns></returns>
        private string אות_את_בש(char letter)
        {
            // Mirrors the alphabet end to end (א with ת, ב with ש, down to כ with ל); finals map
            // like their base form, so for them the swap does not round-trip: ם goes to י, and י
            // comes back as מ.
            switch (letter)
            {
                case ('א'):
                    return "ת";
                case ('ב'):
                    return "ש";
                case ('ג'):
                    return "ר";
                case ('ד'):
                    return "ק";
                case ('ה'):
                    return "צ";
                case ('ו'):
                    return "פ";
                case ('ז'):
                    return "ע";
                case ('ח'):
                    return "ס";
                case ('ט'):
                    return "נ";
                case ('י'):
                    return "מ";
                case ('כ'):
                    return "ל";
                case ('ך'):
                    return "ל";
                case ('ל'):
                    return "כ";
                case ('מ'):
                    return "י";
                case ('ם'):
                    return "י";
                case ('נ'):
                    return "ט";
                case ('ן'):
                    return "ט";
                case ('ס'):
                    return "ח";
                case ('ע'):
                    return "ז";
                case ('פ'):
                    return "ו";
                case ('ף'):
                    return "ו";
                case ('צ'):
                    return "ה";
                case ('ץ'):
                    return "ה";
                case ('ק'):
                    return "ד";
                case ('ר'):
                    return "ג";
                case ('ש'):
                    return "ב";
                case ('ת'):
                    return "א";
                default:
                    return " ";
            }
        }

        /// <summary>
        /// מילה למילה רבנו חננאל או רש"י
        /// </summary>
        /// <param name="text"></param>
        /// <param name="method">האם זה רבנו חננאל או רש"י</param>
        /// <returns>String של רבנו חננאל או רש"י</returns>
        public string מילה_אט_בח(string text, string method)
        {
            // Any method other than exactly 'רבנו חננאל' selects the second mapping; חילופי_אותיות
            // passes an empty string for it.
            string returnStr = "";
            foreach (var item in text)
            {
                if ('א' <= item && item <= 'ת' || item == ' ')
                {
                    returnStr += אות_אט_בח(item, method);
                }
            }
            return returnStr;
        }

        /// <summary>
        /// אות לאות רבנו חננאל או רש"י
        /// </summary>
        /// <param name="letter"></param>
        /// <param name="method">האם זה רבנו חננאל או רש"י</param>
        /// <returns>String של רבנו חננאל או רש"י</returns>
        private string אות_אט_בח(char letter, string method)
        {
            // Letters from א to צ other than נ map the same under both methods, e.g. א with ט and
            // י with צ. Only נ, ק, ר, ש, ת and the finals differ: under 'רבנו חננאל' they map
            // among base letters (ק with ת, ר with ש, נ to ה) with finals acting as their base
            // form. The fallback sends them to finals, e.g. ק to ץ and ץ to ת.
            switch (letter)
            {
                case ('א'):
                    return "ט";
                case ('ב'):
                    return "ח";
                case ('ג'):
                    return "ז";
                case ('ד'):
                    return "ו";
                case ('ה'):
                    return "נ";
                case ('ו'):
                    return "ד";
                case ('ז'):
                    return "ג";
                case ('ח'):
                    return "ב";
                case ('ט'):
                    return "א";
                case ('י'):
                    return "צ";
                case ('כ'):
                    return "פ";
                case ('ל'):
                    return "ע";
                case ('מ'):
                    return "ס";
                case ('ס'):
                    return "מ";
                case ('ע'):
                    return "ל";
                case ('פ'):
                    return "כ";
                case ('צ'):
                    return "י";
                case ('נ'):
                    if (method == "רבנו חננאל")
                    {
                        return "ה";
                    }
                    return "ך";
                case ('ק'):
                    if (method == "רבנו חננאל")
                    {
                        return "ת";
                    }
                    return "ץ";
                case ('ר'):
                    if (method == "רבנו חננאל")
                    {
                        return "ש";
                    }
                    return "ף";
                case ('ש'):
                    if (method == "רבנו חננאל")
                    {
                        return "ר";
                    }
                    return "ן";
                case ('ת'):
                    if (method == "רבנו חננאל")
                    {
                        return "ק";
                    }
                    return "ם";
                case ('ך'):
                    if (method == "רבנו חננאל")
                    {
                        return "פ";
                    }
                    return "ה";
                case ('ם'):
                    if (method == "רבנו חננאל")
                    {
                        return "ס";
                    }
                    return "ק";
                case ('ן'):
                    if (method == "רבנו חננאל")
                    {
                        return "ה";
                    }
                    return "ר";
                case ('ף'):
                    if (method == "רבנו חננאל")
                    {
                        return "כ";
                    }
                    return "ש";
                case ('ץ'):
                    if (method == "רבנו חננאל")
                    {
                        return "י";
                    }
                    return "ת";
                default:
                    return " ";
            }
        }

        /// <summary>
        /// מילה למילה א"ל ב"ם
        /// </summary>
        /// <param name="text"></param>
        /// <returns></returns>
        public string מילה_אל_בם(string text)
        {
            // Like the other substitution wrappers, keeps letters and spaces and drops digits,
            // points and punctuation.
            string returnStr = "";
            foreach (var item in text)
            {
                if ('א' <= item && item <= 'ת' || item == ' ')
                {
                    returnStr += אות_אל_בם(item);
                }
            }
            return returnStr;
        }

        /// <summary>
        /// אות לאות א"ל ב"ם
        /// </summary>
        /// <param name="letter"></param>
        /// <returns></returns>
        private string אות_אל_בם(char letter)
        {
            // Pairs the first eleven letters with the next eleven in order (א with ל, ב with מ,
            // through כ with ת); finals take their base form's partner, so ם, like מ, becomes ב.
            switch (letter)
            {
                case ('א'):
                    return "ל";
                case ('ב'):
                    return "מ";
                case ('ג'):
                    return "נ";
                case ('ד'):
                    return "ס";
                case ('ה'):
                    return "ע";
                case ('ו'):
                    return "פ";
                case ('ז'):
                    return "צ";
                case ('ח'):
                    return "ק";
                case ('ט'):
                    return "ר";
                case ('י'):
                    return "ש";
                case ('כ'):
                    return "ת";
                case ('ך'):
                    return "ת";
                case ('ל'):
                    return "א";
                case ('מ'):
                    return "ב";
                case ('ם'):
                    return "ב";
                case ('נ'):
                    return "ג";
                case ('ן'):
                    return "ג";
                case ('ס'):
                    return "ד";
                case ('ע'):
                    return "ה";
                case ('פ'):
                    return "ו";
                case ('ף'):
                    return "ו";
                case ('צ'):
                    return "ז";
                case ('ץ'):
                    return "ז";
                case ('ק'):
                    return "ח";
                case ('ר'):
                    return "ט";
                case ('ש'):
                    return "י";
                case ('ת'):
                    return "כ";
                default:
                    return " ";
            }
        }

        /// <summary>
        /// מילה למילה איק"ס בכ"ר
        /// </summary>
        /// <param name="text"></param>
        /// <returns></returns>
        public string מילה_איק_בכר(string text)
        {
            string returnStr = "";
            foreach (var item in text)
            {
                if ('א' <= item && item <= 'ת' || item == ' ')
                {
                    returnStr += אות_איק_בכר(item);
                }
            }
            return returnStr;
        }

        /// <summary>
        /// אות לאות איק"ס בכ"ר
        /// </summary>
        /// <param name="letter"></param>
        /// <returns></returns>
        private string אות_איק_בכר(char letter)
        {
            // Moves letters in cycles of three, with the finals as their own members: א to י to ק
            // and back to א, ב to כ to ר to ב, ה to נ to ך to ה, and ט to צ to ץ to ט.
            switch (letter)
            {
                case ('א'):
                    return "י";
                case ('ב'):
                    return "כ";
                case ('ג'):
                    return "ל";
                case ('ד'):
                    return "מ";
                case ('ה'):
                    return "נ";
                case ('ו'):
                    return "ס";
                case ('ז'):
                    return "ע";
                case ('ח'):
                    return "פ";
                case ('ט'):
                    return "צ";
                case ('י'):
                    return "ק";
                case ('כ'):
                    return "ר";
                case ('ל'):
                    return "ש";
                case ('מ'):
                    return "ת";
                case ('נ'):
                    return "ך";
                case ('ס'):
                    return "ם";
                case ('ע'):
                    return "ן";
                case ('פ'):
                    return "ף";
                case ('צ'):
                    return "ץ";
                case ('ק'):
                    return "א";
                case ('ר'):
                    return "ב";
                case ('ש'):
                    return "ג";
                case ('ת'):
                    return "ד";
                case ('ך'):
                    return "ה";
                case ('ם'):
                    return "ו";
                case ('ן'):
                    return "ז";
                case ('ף'):
                    return "ח";
                case ('ץ'):
                    return "ט";
                default:
                    return " ";
            }
        }

        /// <summary>
        /// מילה למילה אח"ס בט"ע
        /// </summary>
        /// <param name="text"></param>
        /// <returns></returns>
        public string מילה_אחס_בטע(string text)
        {
            string returnStr = "";
            foreach (var item in text)
            {
                if ('א' <= item && item <= 'ת' || item == ' ')
                {
                    returnStr += אות_אחס_בטע(item);
                }
            }
            return returnStr;
        }

        /// <summary>
        /// אות לאות אח"ס בט"ע
        /// </summary>
        /// <param name="letter"></param>
        /// <returns></returns>
        private string אות_אחס_בטע(char letter)
        {
            // Moves letters in cycles such as א to ח to ס to א and ה to ל to ק to ה, plus one
            // four-step cycle ז to נ to ש to ת to ז; finals take their base form's result, e.g. ץ,
            // like צ, becomes ד.
            switch (letter)
            {
                case ('א'):
                    return "ח";
                case ('ב'):
                    return "ט";
                case ('ג'):
                    return "י";
                case ('ד'):
                    return "כ";
                case ('ה'):
                    return "ל";
                case ('ו'):
                    return "מ";
                case ('ז'):
                    return "נ";
                case ('ח'):
                    return "ס";
                case ('ט'):
                    return "ע";
                case ('י'):
                    return "פ";
                case ('כ'):
                    return "צ";
                case ('ך'):
                    return "צ";
                case ('ל'):
                    return "ק";
                case ('מ'):
                    return "ר";
                case ('ם'):
                    return "ר";
                case ('נ'):
                    return "ש";
                case ('ן'):
                    return "ש";
                case ('ס'):
                    return "א";
                case ('ע'):
                    return "ב";
                case ('פ'):
                    return "ג";
                case ('ף'):
                    return "ג";
                case ('צ'):
                    return "ד";
                case ('ץ'):
                    return "ד";
                case ('ק'):
                    return "ה";
                case ('ר'):
                    return "ו";
                case ('ש'):
                    return "ת";
                case ('ת'):
                    return "ז";
                default:
                    return " ";
            }
        }

        /// <summary>
        /// אות זו תיבה
        /// </summary>
        /// <param name="text"></param>
        /// <param name="num"></param>
        /// <returns></returns>
        public string מספר_תיבה(string text, int num)
        {
            // Converts the 1-based position to an index, so num 1 gives the first letter of each
            // word.
            num--;
            string tmp = "";
            string[] split = text.Split(splits, StringSplitOptions.RemoveEmptyEntries);
            foreach (var item in split)
            {
                if (!string.IsNullOrEmpty(item))
                {
                    // Strips points and other non-letters so the index counts letters only;
                    // separators were already removed by Split.
                    string str = פירוק_ניקוד_מטקסט(item);
                    for (int i = 0; i < str.Length; i++)
                    {
                        // A word shorter than the position adds its last letter instead; e.g. with
                        // num 3, 'אב' yields 'ב' and 'אבגד' yields 'ג'. A token with no letters
                        // leaves str empty, the loop never runs, and nothing is added.
                        if (i + num < str.Length)
                        {
                            if (str[i + num] >= 'א' && str[i + num] <= 'ת')
                            {
                                tmp += str[i + num];
                                break;
                            }
                            continue;
                        }
                        tmp += str[str.Length - 1];
                        break;
                    }
                }
            }
            return tmp;
        }

        /// <summary>
        /// ספרה להפוך למילה
        /// </summary>
        /// <param name="num"></param>
        /// <param name="rules"></param>
        /// <returns></returns>
        public string מספר_למילה(string num, Dictionary<string, string> rules)
        {
            // Zero needs its own case because the digit loop below never runs when n is 0.
            if (num == "0")
            {
                return "אפס";
            }
            string returnStr = "";
            int n = int.Parse(num);
            // Digits are pushed least significant first and a Stack enumerates the last pushed
            // first, so words come out most significant first: 305 pushes 5, 0, 3 and yields the
            // words for 3, 0 and 5, each followed by a space, including after the last.
            Stack<int> stack = new Stack<int>();

            for (; n != 0; n /= 10)
                stack.Push(n % 10);

            foreach (var item in stack)
            {
                // Only 2, 3 and 8 come from rules here; 1 is taken from ספרות, whereas ספרה_למילה
                // also reads 1 from rules.
                if (item == 2 || item == 3 || item == 8)
                {
                    returnStr += rules[item.ToString()] + " ";
                }
                else
                {
                    returnStr += Enum.Parse(typeof(ספרות), item.ToString()).ToString() + " ";
                }
            }
            return returnStr;
        }

        /// <summary>
        /// מספר לפני אחד פחות
        /// </summary>
        /// <param name="number"></param>
        /// <returns></returns>
        private string מספר_לפני(char number)
        {
            // Wraps 0 to 9; other digits drop by one.
            string str = number.ToString();
            if (str == "0")
            {
                return "9";
            }
            int num = int.Parse(str);
            num--;
            return num.ToString();
        }
        /// <summary>
        /// מספר אחרי אחד יותר
        /// </summary>
        /// <param name="number"></param>
        /// <returns></returns>
        private string מספר_אחרי(char number)
        {
            // Wraps 9 to 0; other digits rise by one.
            string str = number.ToString();
            if (str == "9")
            {
                return "0";
            }
            int num = int.Parse(str);
            num++;
            return num.ToString();
        }
        /// <summary>
        /// ראשי תיבות
        /// </summary>
        /// <param name="text"></param>
        /// <returns></returns>
        public string ראשי_תיבות(string text)
        {
            // Takes the first character in the letter range of each token, skipping leading points
            // or punctuation; tokens without any letter add nothing. Example: '(שלום) עולם' gives
            // 'שע'.
            string returnStr = "";
            string[] text2 = text.Split(splits, StringSplitOptions.RemoveEmptyEntries);
            foreach (var item in text2)
            {
                if (!string.IsNullOrEmpty(item))
                {
                    for (int i = 0; i < item.Length; i++)
                    {
                        if (item[i] >= 'א' && item[i] <= 'ת')
                        {
                            returnStr += item[i];
                            break;
                        }
                    }
                }
            }
            return returnStr;
        }

        /// <summary>
        /// סופי תיבות
        /// </summary>
        /// <param name="text"></param>
        /// <returns></returns>
        public string סופי_תיבות(string text)
        {
            // Scans each token from its end so trailing points and punctuation are skipped; finals
            // stay as finals, e.g. 'שלום עולם' gives 'םם'.
            string returnStr = "";
            string[] text2 = text.Split(splits, StringSplitOptions.RemoveEmptyEntries);
            foreach (var item in text2)
            {
                if (!string.IsNullOrEmpty(item))
                {
                    for (int i = item.Length - 1; i >= 0; i--)
                    {
                        if (item[i] >= 'א' && item[i] <= 'ת')
                        {
                            returnStr += item[i];
                            break;
                        }
                    }
                }
            }
            return returnStr;
        }

        /// <summary>
        /// אפעל שוב ושוב עד שתקבל ספרה אחת
        /// </summary>
        /// <param name="number"></param>
        private void קטן_קטן(int number)
        {
            // Recurses until one digit remains: 376 sums to 16 and then to 7. An input below 10
            // returns itself after one pass, and 0 gives 0.
            SmallSmall = מספר_לספרות(number).Sum();

            if (SmallSmall > 9)
            {
                קטן_קטן(SmallSmall);
            }
        }

        /// <summary>
        /// מפרק מספר לספרות בודדות בפני עצמן
        /// </summary>
        /// <param name="num">המספר לפירוק</param>
        /// <returns>רשימה של ספרות</returns>
        private List<int> מספר_לספרות(int num)
        {
            // A do-while so that 0 still yields the single digit 0; digits come out least
            // significant first, which the caller's Sum does not care about.
            List<int> list = new List<int>();
            int i;
            do
            {
                i = num % 10;
                list.Add(i);
                num /= 10;
            } while (num != 0);
            return list;
        }

        /// <summary>
        /// חילוף מילה מילויי 
        /// </summary>
        /// <param name="text"></param>
        /// <param name="rules"></param>
        /// <returns></returns>
        public string מילה_מילוי(string text, Dictionary<string, string> rules)
        {
            // Every letter becomes its spelled-out name followed by a space; spaces, points and
            // digits in the input are dropped, so word boundaries are lost. Example: 'אב' gives
            // rules["א"] + ' ' + rules["ב"] + ' '.
            string miluy = "";
            foreach (var item in text)
            {
                if ('א' <= item && item <= 'ת')
                {
                    // Uses the same אות_מילוי as the Miluy sums in לולאת_החישוב, so the string and
                    // the totals follow the same spellings.
                    miluy = miluy + אות_מילוי(item, rules) + " ";
                }
            }
            return miluy;
        }

        /// <summary>
        /// חילופי אות
        /// </summary>
        /// <param name="letter"></param>
        /// <param name="rules"></param>
        /// <returns>מילוי האות</returns>
        private string אות_מילוי(char letter, Dictionary<string, string> rules)
        {
            // Some letters read their spelling from rules, keyed by the letter; the rest use fixed
            // spellings. ך, ם and ן share their base form's fixed spelling, while ף and ץ read the
            // rule of פ and צ, so rules needs keys for base letters only; a missing key throws
            // KeyNotFoundException.
            switch (letter)
            {
                case ('א'):
                    return rules[letter.ToString()];
                case ('ב'):
                    return rules[letter.ToString()];
                case ('ג'):
                    return rules[letter.ToString()];
                case ('ד'):
                    return rules[letter.ToString()];
                case ('ה'):
                    return rules[letter.ToString()];
                case ('ו'):
                    return rules[letter.ToString()];
                case ('ז'):
                    return rules[letter.ToString()];
                case ('ח'):
                    return rules[letter.ToString()];
                case ('ט'):
                    return rules[letter.ToString()];
                case ('י'):
                    return "יוד";
                case ('כ'):
                    return "כף";
                case ('ך'):
                    return "כף";
                case ('ל'):
                    return rules[letter.ToString()];
                case ('מ'):
                    return "מם";
                case ('ם'):
                    return "מם";
                case ('נ'):
                    return "נון";
                case ('ן'):
                    return "נון";
                case ('ס'):
                    return "סמך";
                case ('ע'):
                    return rules[letter.ToString()];
                case ('פ'):
                    return rules[letter.ToString()];
                case ('ף'):
                    return rules["פ"];
                case ('צ'):
                    return rules[letter.ToString()];
                case ('ץ'):
                    return rules["צ"];
                case ('ק'):
                    return "קוף";
                case ('ר'):
                    return rules[letter.ToString()];
                case ('ש'):
                    return rules[letter.ToString()];
                case ('ת'):
                    return rules[letter.ToString()];
                default:
                    return "";
            }
        }

        /// <summary>
        /// חילוף מילה למילוי ללא מילה
        /// </summary>
        /// <param name="text"></param>
        /// <param name="rules"></param>
        /// <returns></returns>
        public string מילה_מילוי_ללא_מילה(string text, Dictionary<string, string> rules)
        {
            string miluy = "";
            foreach (var item in text)
            {
                if ('א' <= item && item <= 'ת')
                {
                    // Each letter's spelling goes through the same removal of the spelled letter
                    // used for the MiluyNoWord sums, so this string matches those totals.
                    miluy = miluy + אות_מילוי_ללא_מילה(אות_מילוי(item, rules)) + " ";
                }
            }
            return miluy;
        }

        /// <summary>
        /// חילוף אות לאות מילוי ללא מילה
        /// </summary>
        /// <param name="letterMiluy"></param>
        /// <returns></returns>
        private string אות_מילוי_ללא_מילה(string letterMiluy)
        {
            // Drops the spelled letter itself and keeps the rest of the name. The four fixed cases
            // cover names built from repeats of their first letter. Otherwise every character
            // equal to the first is removed, not only the first position, so 'נון' becomes 'ו' and
            // 'מם' becomes 'ם'. An empty input returns empty.
            string str = "";
            if (letterMiluy == "הה")
            {
                return "ה";
            }
            if (letterMiluy == "וו")
            {
                return "ו";
            }
            if (letterMiluy == "ואו")
            {
                return "או";
            }
            if (letterMiluy == "ויו")
            {
                return "יו";
            }
            foreach (var item in letterMiluy)
            {
                if (item != letterMiluy[0])
                {
                    str += item;
                }
            }
            return str;
        }

        /// <summary>
        /// פונקציה שממירה אותיות אנגלית לאותיות עברית
        /// </summary>
        /// <param name="text"></param>
        /// <returns></returns>
        public string EngToHeb(string text)
        {
            // Converts text typed while the English layout was active into the characters found on
            // the same keys of the Hebrew layout; characters with no mapping pass through
            // unchanged.
            StringBuilder str = new StringBuilder();
            foreach (var item in text)
            {
                str.Append(SwitchEnToHe(item));
            }
            return str.ToString();
        }

        /// <summary>
        /// המרת תו בודד עבור EngToHeb
        /// </summary>
        /// <param name="item"></param>
        /// <returns></returns>
        private char SwitchEnToHe(char item)
        {
            // char.ToLower, using the current culture, lets upper-case letters map like lower
            // case; the two square brackets swap, and some keys map to punctuation rather than
            // letters, e.g. q to '/' and '/' to '.'.
            switch (char.ToLower(item))
            {
                case 'q':
                    return '/';
                case 'w':
                    return '\'';
                case 'e':
                    return 'ק';
                case 'r':
                    return 'ר';
                case 't':
                    return 'א';
                case 'y':
                    return 'ט';
                case 'u':
                    return 'ו';
                case 'i':
                    return 'ן';
                case 'o':
                    return 'ם';
                case 'p':
                    return 'פ';
                case '[':
                    return ']';
                case ']':
                    return '[';
                case 'a':
                    return 'ש';
                case 's':
                    return 'ד';
                case 'd':
                    return 'ג';
                case 'f':
                    return 'כ';
                case 'g':
                    return 'ע';
                case 'h':
                    return 'י';
                case 'j':
                    return 'ח';
                case 'k':
                    return 'ל';
                case 'l':
                    return 'ך';
                case ';':
                    return 'ף';
                case '\'':
                    return ',';
                case 'z':
                    return 'ז';
                case 'x':
                    return 'ס';
                case 'c':
                    return 'ב';
                case 'v':
                    return 'ה';
                case 'b':
                    return 'נ';
                case 'n':
                    return 'מ';
                case 'm':
                    return 'צ';
                case ',':
                    return 'ת';
                case '.':
                    return 'ץ';
                case '/':
                    return '.';

                default:
                    return item;
            }
        }

        /// <summary>
        /// Returns a value per vowel point from the constants summed in each case; points not
        /// listed here, such as the shin and sin dots, add 0. The holam case also sets sh so that a
        /// following ש can take its 10 back.
        /// </summary>
        private int ניקוד(char item)
        {

            switch (item)
            {
                case 'ָ':
                    return 1 + 1 + 1 + 3 + 10;// קמץ
                case 'ַ':
                    return 1 + 3 + 1 + 1;// פתח
                case 'ֶ':
                    return 30;// סגול
                case 'ֵ':
                    return 1 + 9 + 10;// צירי
                case 'ְ':
                    return 1 + 1 + 1 + 6 + 10 + 1;// שווא
                case 'ֻ':
                    return 1 + 1 + 1 + 6 + 10 + 1 + 10;// קובוץ
                case 'ִ':
                    return 1 + 1 + 1 + 6 + 1;// חיריק;
                case 'ֱ':
                    return 50;// חטף סגול
                case 'ֲ':
                    return 1 + 1 + 1 + 20 + 1 + 1 + 1;// חטף פתח
                case 'ֳ':
                    return 1 + 1 + 1 + 20 + 10 + 1 + 1 + 1;// חטף קמץ
                case 'ֹ':
                    sh = true;
                    return 10;// חולם
                default:
                    return 0;
            }
        }

        /// <summary>
        /// סורק טקסט ומחזיר רק אותיות, מפרידים הופכים לרווח
        /// </summary>
        /// <param name="text"></param>
        /// <returns>טקסט שאין בו ניקוד</returns>
        public string פירוק_ניקוד_מטקסט(string text)
        {
            // Keeps letters, turns each space, hyphen and maqaf into one space, and drops
            // everything else, including tabs and newlines, which are not turned into spaces.
            StringBuilder str = new StringBuilder();
            foreach (var item in text)
            {
                if (item >= 'א' && item <= 'ת')
                {
                    str.Append(item);
                }
                else if (item == ' ' || item == '-' || item == '־')
                {
                    str.Append(' ');
                }
            }
            return str.ToString();
        }

        /// <summary>
        /// שמירה בכל התוכנה
        /// </summary>
        public void שמור()
        {
            // Any failure, from the file system or from serialization, is swallowed, so the caller
            // gets no sign that settings were not written.
            try
            {
                using (FileStream fs = new FileStream(saveFileName, FileMode.OpenOrCreate))
                {
                    BinaryFormatter b = new BinaryFormatter();
                    b.Serialize(fs, SaveG);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// טעינה בכל התוכנה
        /// </summary>
        public void טען(שמירה_לתוספת_הסטורית_מילים saveObject)
        {
            try
            {
                // With no file yet, defaults are built from the caller's saveObject; both this
                // branch and the catch block read its CheckedBoxes and ComboBoxs.
                FileInfo fi = new FileInfo(saveFileName);
                if (!fi.Exists)
                {
                    SaveG = new שמירה_לתוספת_הסטורית_מילים(
                        saveObject.CheckedBoxes, 
                        saveObject.ComboBoxs);
                }
                else
                {
                    using (FileStream fs = new FileStream(fi.FullName, FileMode.Open))
                    {
                        // Sets the calling thread's UI culture to en-US before deserializing; the
                        // change is not undone, so it stays in effect for the rest of that
                        // thread's work.
                        System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("en-us");
                        BinaryFormatter b = new BinaryFormatter();
                        // Accepts the current settings type directly and converts the older שמירה
                        // type through המרת_שמירה_ישנה_לחדשה; an object of any other type leaves
                        // SaveG as it was.
                        object obj = b.Deserialize(fs);
                        if (obj is שמירה_לתוספת_הסטורית_מילים)
                        {
                            SaveG = (שמירה_לתוספת_הסטורית_מילים)obj;
                        }
                        else if (obj is שמירה)
                        {
                            SaveG = המרת_שמירה_ישנה_לחדשה((שמירה)obj);
                        }
                    }
                }
            }
            catch
            {
                // Any failure while opening or deserializing falls back to defaults built from
                // saveObject.
                SaveG = new שמירה_לתוספת_הסטורית_מילים(
                        saveObject.CheckedBoxes,
                        saveObject.ComboBoxs);
            }
        }

        /// <summary>
        /// טעינת היסטוריית מילים
        /// </summary>
        public void טען_היסטוריה(string fileName)
        {
            try
            {
                // A missing file and a failed read or cast both end with an empty history object.
                FileInfo fi = new FileInfo(fileName);
                if (!fi.Exists)
                {
                    HistorySave = new שמירה_לתוספת_הסטורית_מילים();
                }
                else
                {
                    using (FileStream fs = new FileStream(fi.FullName, FileMode.Open))
                    {
                        BinaryFormatter b = new BinaryFormatter();
                        var obj = b.Deserialize(fs);
                        // A direct cast: a file holding some other type throws
                        // InvalidCastException, which the catch below turns into an empty history.
                        HistorySave = (שמירה_לתוספת_הסטורית_מילים)obj;
                    }
                }
            }
            catch
            {
                HistorySave = new שמירה_לתוספת_הסטורית_מילים();
            }
        }

        public שמירה_לתוספת_הסטורית_מילים המרת_שמירה_ישנה_לחדשה(שמירה old)
        {
            // The old object is wrapped together with an empty dictionary, so converted settings
            // start with no word history.
            return new שמירה_לתוספת_הסטורית_מילים(old, new Dictionary<string, List<string>>());
        }

        /// <summary>
        /// המרת מספר למילה
        /// </summary>
        /// <param name="num"></param>
        /// <returns></returns>
        public string מספר_לאותיות(int num)
        {
            // Works one decimal digit at a time from the units up, turning each digit into its
            // place value (7 in the hundreds becomes 700), then letting מספר_גדול_לאות peel off
            // 400s and 1000s. Entries are numeric values later turned into letters through
            // רגיל_ללא_סופיות; -1 marks the thousands separator and 0 entries are skipped. An
            // input of 0 yields an empty string because the loop never runs.
            string s = "";
            List<int> l = new List<int>();
            int mult = 1;
            while (num != 0)
            {
                int temp = num % 10;
                temp = temp * mult;
                // Reset for each digit because מספר_גדול_לאות only increments them.
                _400 = 0;
                _1000 = 0;
                // Example 5786: the units give [6], the tens [6, 80], the hundreds value 700 gives
                // 300 plus one 400 for [6, 80, 300, 400], and the thousands value 5000 returns 0
                // with _1000 at 5, giving [6, 80, 300, 400, 0, -1, 5].
                l.Add(מספר_גדול_לאות(temp));
                for (int i = 0; i < _400; i++)
                {
                    l.Add(400);
                }
                // The thousands count is itself converted, so 5000 becomes the value 5 after a -1
                // marker, while the remainder 0 added above is skipped when letters are built.
                if (_1000 > 0)
                {
                    l.Add(-1);
                    l.Add(מספר_גדול_לאות(_1000));
                }
                num = num / 10;
                mult *= 10;
            }
            // l is still units first: 15 and 16 are written טו and טז (9 + 6, 9 + 7)
            if (l.Count > 1 && l[1] == 10 && (l[0] == 5 || l[0] == 6))
            {
                // Only l[1] needs checking: each digit adds exactly one entry before any 400s or
                // thousand markers, and the units value is below 400, so l[1] is always the tens
                // entry.
                l[0]++;
                l[1] = 9;
            }
            // Reversed so the highest place comes first: the example becomes [5, -1, 0, 400, 300,
            // 80, 6], which prints the letter for 5, an apostrophe, then the letters for 400, 300,
            // 80 and 6.
            l.Reverse();
            foreach (var item in l)
            {
                if (item > 0)
                {
                    // Enum.Parse with a numeric string returns the member with that value and
                    // ToString gives its name, so each value must exist in רגיל_ללא_סופיות; a
                    // value with no member would be printed as digits.
                    s = s + Enum.Parse(typeof(רגיל_ללא_סופיות), item.ToString()).ToString();
                }
                else if (item == -1)
                {
                    s = s + "'";
                    continue;
                }
            }
            return s;
        }

        /// <summary>
        /// מספר גדול לאות
        /// </summary>
        /// <param name="num"></param>
        /// <returns></returns>
        private int מספר_גדול_לאות(int num)
        {
            // Recursive: each 1000 and then each 400 removed bumps its counter, and the remainder
            // below 400 is returned; e.g. 900 takes two 400s, leaves _400 at 2 and returns 100.
            if (num >= 1000)
            {
                _1000++;
                return מספר_גדול_לאות(num - 1000);
            }
            if (num >= 400)
            {
                _400++;
                return מספר_גדול_לאות(num - 400);
            }
            return num;
        }

        public Tuple<string, string, string> הבא_פסוק(int num)
        {
            // A new פסוקים is made for every call, so nothing is held in this class between calls.
            פסוקים פ = new פסוקים();
            return פ.הבא_פסוק(num);
        }

        public string קריאה_מקובץ_טקסט(string textFilePath)
        {
            string data = "";
            // FileMode.Open throws if the file is missing, and the whole file is read into memory;
            // text is decoded as windows-1255 unless the StreamReader finds a byte order mark,
            // which then decides the encoding.
            using (FileStream f = new FileStream(textFilePath, FileMode.Open))
            {
                StreamReader sr = new StreamReader(f, Encoding.GetEncoding("windows-1255"));
                data = sr.ReadToEnd();
            }
            return data;
        }

        public string Word_קריאה_מקובץ(string wordFilePath)
        {
            // Missing.Value fills each optional COM parameter so Word applies its own defaults.
            object miss = Missing.Value;
            StringBuilder strings = new StringBuilder();
            //Create an instance for word app
            Word.Application winword = new Word.Application();

            // open the document
            Document document = winword.Documents.Open(wordFilePath,
            miss,miss,miss,miss,miss,miss,miss,miss,miss,miss,miss,miss,miss,miss,miss);

            // Word's Words collection is 1-based; each item's Text keeps its trailing space or
            // punctuation, so appending them in order rebuilds the running text.
            int count = document.Words.Count;
            for (int i = 1; i <= count; i++)
            {
                strings.Append(document.Words[i].Text);
            }

            // Quit closes the Word instance started above together with the document it opened.
            winword.Quit(miss);

            return strings.ToString();
        }
        
    }
}
