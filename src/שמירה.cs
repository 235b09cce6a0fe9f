using System;
using System.Collections.Generic;

namespace מחשבון_סוד
{
    /// <summary>
    /// השמירה הישנה: אילו מחשבונים מוצגים ואיזו אפשרות נבחרה בכל כלל
    /// </summary>
    [Serializable]
    public class שמירה
    {
        /// <summary>
        /// שם המחשבון * האם מוצג
        /// </summary>
        public Dictionary<string, bool> CheckedBoxes { get; set; }

        /// <summary>
        /// שם הכלל * האפשרות שנבחרה; אלו הכללים שכל חישוב מקבל
        /// </summary>
        public Dictionary<string, string> ComboBoxs { get; set; }
    }

    /// <summary>
    /// השמירה עם הסטוריית המילים שחושבו
    /// </summary>
    [Serializable]
    public class שמירה_לתוספת_הסטורית_מילים : שמירה
    {
        /// <summary>
        /// טקסט שחושב * שורות התוצאה שלו ("מחשבון: ערך")
        /// </summary>
        public Dictionary<string, List<string>> WordsHistory { get; set; }

        public שמירה_לתוספת_הסטורית_מילים()
            : this(new Dictionary<string, bool>(), new Dictionary<string, string>())
        {
        }

        public שמירה_לתוספת_הסטורית_מילים(Dictionary<string, bool> checkedBoxes, Dictionary<string, string> comboBoxs)
        {
            CheckedBoxes = checkedBoxes;
            ComboBoxs = comboBoxs;
            WordsHistory = new Dictionary<string, List<string>>();
        }

        public שמירה_לתוספת_הסטורית_מילים(שמירה old, Dictionary<string, List<string>> history)
            : this(old.CheckedBoxes, old.ComboBoxs)
        {
            WordsHistory = history;
        }
    }
}
