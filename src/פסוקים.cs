using System;
using System.IO;
using System.Reflection;
using System.Text;

namespace מחשבון_סוד
{
    /// <summary>
    /// קובץ הפסוקים שבתוך התוכנה: שורה לכל פסוק - ספר, פרק ופסוק, טקסט (מופרדים בטאב)
    /// </summary>
    public class פסוקים
    {
        string[] שורות;

        public פסוקים()
        {
            using (Stream s = Assembly.GetExecutingAssembly().GetManifestResourceStream("מחשבון_סוד.פסוקים.txt"))
            using (StreamReader sr = new StreamReader(s, Encoding.UTF8))
            {
                שורות = sr.ReadToEnd().Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries);
            }
        }

        /// <summary>
        /// פסוק מספר num (מ-1, ואחרי הסוף חוזר להתחלה)
        /// </summary>
        /// <returns>ספר, פרק ופסוק, טקסט</returns>
        public Tuple<string, string, string> הבא_פסוק(int num)
        {
            string[] חלקים = שורות[(num - 1) % שורות.Length].TrimEnd('\r').Split('\t');
            return new Tuple<string, string, string>(חלקים[0], חלקים[1], חלקים[2]);
        }
    }
}
