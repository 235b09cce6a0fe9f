using System.Drawing;
using System.Windows.Forms;

namespace מחשבון_סוד
{
    public class מידע : Form
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ColumnHeader columnגדול;
        private System.Windows.Forms.ColumnHeader columnקטן;
        private System.Windows.Forms.ColumnHeader columnמיקום_האות;
        private System.Windows.Forms.ColumnHeader columnמשולש_רגיל;
        private System.Windows.Forms.ColumnHeader columnהכפלה_רגיל;
        private System.Windows.Forms.ColumnHeader columnמילוי_רגיל;
        private System.Windows.Forms.ColumnHeader columnמילוי_גדול;
        private System.Windows.Forms.ColumnHeader columnאת_בש;
        private System.Windows.Forms.ColumnHeader columnאט_בח_רח;
        private System.Windows.Forms.ColumnHeader columnאט_בח_רשי;
        private System.Windows.Forms.ColumnHeader columnאל_בם;
        private System.Windows.Forms.ColumnHeader columnאיק_בכר;
        private System.Windows.Forms.ColumnHeader columnאחס_בטע;
        private System.Windows.Forms.ListView lstאותיות;
        private System.Windows.Forms.ColumnHeader columnאות;
        private System.Windows.Forms.ColumnHeader columnמפריד;
        private System.Windows.Forms.ColumnHeader columnספרה;
        private System.Windows.Forms.ColumnHeader columnערך_מספר;
        private System.Windows.Forms.RichTextBox rtxtמידע;
        private System.Windows.Forms.ColumnHeader columnמשולש_גדול;
        private System.Windows.Forms.ColumnHeader columnהכפלה_גדול;
        private System.Windows.Forms.ColumnHeader columnמילוי_ללא_מילה_רגיל;
        private System.Windows.Forms.ColumnHeader columnמילוי_ללא_מילה_גדול;
        private System.Windows.Forms.ColumnHeader columnלפני_פענח_רזא;
        private System.Windows.Forms.ColumnHeader columnלפני_הארי;
        private System.Windows.Forms.ColumnHeader columnאחרי_רגיל;
        private System.Windows.Forms.ColumnHeader columnאחרי_גדול;
        private System.Windows.Forms.ColumnHeader columnרגיל;

        public מידע()
        {
            InitializeComponent();
        }

        // Form remplace la méthode Dispose pour nettoyer la liste des composants.
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        // REMARQUE : la procédure suivante est requise par le Concepteur Windows Form
        // Elle peut être modifiée en utilisant le Concepteur Windows Form.  
        // Ne la modifiez pas en utilisant l'éditeur de code.
        private void InitializeComponent()
        {
            System.Windows.Forms.ListViewItem itemאלף = new System.Windows.Forms.ListViewItem(new string[] {
            "א",
            "1",
            "1",
            "1",
            "1",
            "1",
            "1",
            "1",
            "1",
            "אלף / אליף - 111 / 121",
            "831 / 841",
            "לף / ליף - 110 / 120",
            "830 / 840",
            "ת - 400",
            "א - 1",
            "ב - 2",
            "ב - 2",
            "ת - 400",
            "ט - 9",
            "ט - 9",
            "ל - 30",
            "י - 10",
            "ח - 8",
            "|",
            "0 - אפס",
            "141"}, -1);
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(מידע));
            this.columnרגיל = new System.Windows.Forms.ColumnHeader();
            this.lstאותיות = new System.Windows.Forms.ListView();
            this.columnאות = new System.Windows.Forms.ColumnHeader();
            this.columnגדול = new System.Windows.Forms.ColumnHeader();
            this.columnקטן = new System.Windows.Forms.ColumnHeader();
            this.columnמשולש_רגיל = new System.Windows.Forms.ColumnHeader();
            this.columnמשולש_גדול = new System.Windows.Forms.ColumnHeader();
            this.columnהכפלה_רגיל = new System.Windows.Forms.ColumnHeader();
            this.columnהכפלה_גדול = new System.Windows.Forms.ColumnHeader();
            this.columnמיקום_האות = new System.Windows.Forms.ColumnHeader();
            this.columnמילוי_רגיל = new System.Windows.Forms.ColumnHeader();
            this.columnמילוי_גדול = new System.Windows.Forms.ColumnHeader();
            this.columnמילוי_ללא_מילה_רגיל = new System.Windows.Forms.ColumnHeader();
            this.columnמילוי_ללא_מילה_גדול = new System.Windows.Forms.ColumnHeader();
            this.columnלפני_פענח_רזא = new System.Windows.Forms.ColumnHeader();
            this.columnלפני_הארי = new System.Windows.Forms.ColumnHeader();
            this.columnאחרי_רגיל = new System.Windows.Forms.ColumnHeader();
            this.columnאחרי_גדול = new System.Windows.Forms.ColumnHeader();
            this.columnאת_בש = new System.Windows.Forms.ColumnHeader();
            this.columnאט_בח_רח = new System.Windows.Forms.ColumnHeader();
            this.columnאט_בח_רשי = new System.Windows.Forms.ColumnHeader();
            this.columnאל_בם = new System.Windows.Forms.ColumnHeader();
            this.columnאיק_בכר = new System.Windows.Forms.ColumnHeader();
            this.columnאחס_בטע = new System.Windows.Forms.ColumnHeader();
            this.columnמפריד = new System.Windows.Forms.ColumnHeader();
            this.columnספרה = new System.Windows.Forms.ColumnHeader();
            this.columnערך_מספר = new System.Windows.Forms.ColumnHeader();
            this.rtxtמידע = new System.Windows.Forms.RichTextBox();
            this.SuspendLayout();

            this.columnרגיל.Text = "רגיל";
            this.columnרגיל.Width = 37;
            this.lstאותיות.Activation = System.Windows.Forms.ItemActivation.OneClick;
            this.lstאותיות.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            this.lstאותיות.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
    this.columnאות,
    this.columnרגיל,
    this.columnגדול,
    this.columnקטן,
    this.columnמשולש_רגיל,
    this.columnמשולש_גדול,
    this.columnהכפלה_רגיל,
    this.columnהכפלה_גדול,
    this.columnמיקום_האות,
    this.columnמילוי_רגיל,
    this.columnמילוי_גדול,
    this.columnמילוי_ללא_מילה_רגיל,
    this.columnמילוי_ללא_מילה_גדול,
    this.columnלפני_פענח_רזא,
    this.columnלפני_הארי,
    this.columnאחרי_רגיל,
    this.columnאחרי_גדול,
    this.columnאת_בש,
    this.columnאט_בח_רח,
    this.columnאט_בח_רשי,
    this.columnאל_בם,
    this.columnאיק_בכר,
    this.columnאחס_בטע,
    this.columnמפריד,
    this.columnספרה,
    this.columnערך_מספר});
            this.lstאותיות.Cursor = System.Windows.Forms.Cursors.Default;
            this.lstאותיות.FullRowSelect = true;
            this.lstאותיות.GridLines = true;
            itemאלף.StateImageIndex = 0;
            this.lstאותיות.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
    itemאלף,
    new System.Windows.Forms.ListViewItem(new string[] {
            "ב",
            "2",
            "2",
            "2",
            "3",
            "3",
            "4",
            "4",
            "2",
            "בית / בת - 412 / 402",
            "412 / 402",
            "ית / ת - 410 / 400",
            "410 / 400",
            "א - 1",
            "א - 1",
            "ג - 3",
            "ג - 3",
            "ש - 300",
            "ח - 8",
            "ח - 8",
            "מ - 40",
            "כ - 20",
            "ט - 9",
            "|",
            "1 - אחד",
            "13"}, -1, System.Drawing.Color.Empty, System.Drawing.SystemColors.Control, null),
    new System.Windows.Forms.ListViewItem(new string[] {
            "ג",
            "3",
            "3",
            "3",
            "6",
            "6",
            "9",
            "9",
            "3",
            "גימל / גמל - 83 / 73",
            "83 / 73",
            "ימל / מל - 80 / 70",
            "80 / 70",
            "ב - 2",
            "ב - 2",
            "ד - 4",
            "ד - 4",
            "ר -200",
            "ז - 7",
            "ז - 7",
            "נ - 50",
            "ל - 30",
            "י - 10",
            "|",
            "2 - שתים",
            "750"}, -1),
    new System.Windows.Forms.ListViewItem(new string[] {
            "ד",
            "4",
            "4",
            "4",
            "10",
            "10",
            "16",
            "16",
            "4",
            "דלת / דלית - 434 / 444",
            "434 / 444",
            "לת / לית - 430 / 440",
            "430 / 440",
            "ג- 3",
            "ג - 3",
            "ה - 5",
            "ה - 5",
            "ק - 100",
            "ו - 6",
            "ו - 6",
            "ס - 60",
            "מ - 40",
            "כ - 20",
            "|",
            "2 - שתיים",
            "760"}, -1, System.Drawing.Color.Empty, System.Drawing.SystemColors.Control, null),
    new System.Windows.Forms.ListViewItem(new string[] {
            "ה",
            "5",
            "5",
            "5",
            "15",
            "15",
            "25",
            "25",
            "5",
            "הי / הא / הה - 15 / 6 / 10",
            "15 / 6 / 10",
            "ה / א / י - 5 / 1 / 10",
            "5 / 1 / 10",
            "ד - 4",
            "ד - 4",
            "ו - 6",
            "ו - 6",
            "צ - 90",
            "נ - 50",
            "נ - 50",
            "ע - 70",
            "נ - 50",
            "ל - 30",
            "|",
            "2 - שנים",
            "400"}, -1),
    new System.Windows.Forms.ListViewItem(new string[] {
            "ו",
            "6",
            "6",
            "6",
            "21",
            "21",
            "36",
            "36",
            "6",
            "ויו / ואו / וו - 22 / 13 / 12",
            "22 / 13 12",
            "יו / או / ו - 16 / 7 / 6",
            "16 / 7 / 6",
            "ה - 5",
            "ה - 5",
            "ז - 7",
            "ז - 7",
            "פ - 80",
            "ד -4",
            "ד -4",
            "פ - 80",
            "ס - 60",
            "מ - 40",
            "|",
            "3 - שלש",
            "630"}, -1, System.Drawing.Color.Empty, System.Drawing.SystemColors.Control, null),
    new System.Windows.Forms.ListViewItem(new string[] {
            "ז",
            "7",
            "7",
            "7",
            "28",
            "28",
            "49",
            "49",
            "7",
            "זין / זיין - 67 / 77",
            "717 / 727",
            "ין / יין - 60 / 70",
            "710 / 720",
            "ו - 6",
            "ו - 6",
            "ח - 8",
            "ח - 8",
            "ע - 70",
            "ג - 3",
            "ג - 3",
            "צ - 90",
            "ע - 70",
            "נ - 50",
            "|",
            "3 - שלוש",
            "636"}, -1),
    new System.Windows.Forms.ListViewItem(new string[] {
            "ח",
            "8",
            "8",
            "8",
            "36",
            "36",
            "64",
            "64",
            "8",
            "חית / חת - 418 / 408",
            "418 / 408",
            "ית / ת - 410 / 400",
            "410 / 400",
            "ז - 7",
            "ז - 7",
            "ט - 9",
            "ט - 9",
            "ס - 60",
            "ב-  2",
            "ב-  2",
            "ק - 100",
            "פ - 80",
            "ס - 60",
            "|",
            "4 - ארבע",
            "273"}, -1, System.Drawing.Color.Empty, System.Drawing.SystemColors.Control, null),
    new System.Windows.Forms.ListViewItem(new string[] {
            "ט",
            "9",
            "9",
            "9",
            "45",
            "45",
            "81",
            "81",
            "9",
            "טית / טת - 419 / 409",
            "419 / 409",
            "ית / ת - 410 / 400",
            "410 / 400",
            "ח - 8",
            "ח - 8",
            "י - 10",
            "י - 10",
            "נ - 50",
            "א - 1",
            "א - 1",
            "ר - 200",
            "צ - 90",
            "ע - 70",
            "|",
            "5 - חמש",
            "348"}, -1),
    new System.Windows.Forms.ListViewItem(new string[] {
            "י",
            "10",
            "10",
            "1",
            "55",
            "55",
            "100",
            "100",
            "10",
            "יוד - 20",
            "20",
            "וד - 10",
            "10",
            "ט - 9",
            "ט - 9",
            "כ - 20",
            "כ - 20",
            "מ - 40",
            "צ - 90",
            "צ - 90",
            "ש - 300",
            "ק - 100",
            "פ - 80",
            "|",
            "6 - שש",
            "600"}, -1, System.Drawing.Color.Empty, System.Drawing.SystemColors.Control, null),
    new System.Windows.Forms.ListViewItem(new string[] {
            "כ",
            "20",
            "20",
            "2",
            "75",
            "75",
            "400",
            "400",
            "11",
            "כף - 100",
            "820",
            "ף - 80",
            "800",
            "י - 10",
            "י - 10",
            "ל - 30",
            "ל - 30",
            "ל - 30",
            "פ - 80",
            "פ - 80",
            "ת - 400",
            "ר - 200",
            "צ - 90",
            "|",
            "7 - שבע",
            "372"}, -1),
    new System.Windows.Forms.ListViewItem(new string[] {
            "ל",
            "30",
            "30",
            "3",
            "105",
            "105",
            "900",
            "900",
            "12",
            "למד / למיד - 74 / 84",
            "74 / 84",
            "מד / מיד - 44  /54",
            "44 / 54",
            "כ - 20",
            "כ - 20",
            "מ - 40",
            "מ - 40",
            "כ - 20",
            "ע - 70",
            "ע - 70",
            "א - 1",
            "ש - 300",
            "ק - 100",
            "|",
            "8 - שמונה",
            "401"}, -1, System.Drawing.Color.Empty, System.Drawing.SystemColors.Control, null),
    new System.Windows.Forms.ListViewItem(new string[] {
            "מ",
            "40",
            "40",
            "4",
            "145",
            "145",
            "1600",
            "1600",
            "13",
            "מם - 80",
            "640",
            "ם - 40",
            "600",
            "ל - 30",
            "ל - 30",
            "נ - 50",
            "נ - 50",
            "י - 10",
            "ס - 60",
            "ס - 60",
            "ב - 2",
            "ת - 400",
            "ר - 200",
            "|",
            "8 - שמנה",
            "395"}, -1),
    new System.Windows.Forms.ListViewItem(new string[] {
            "נ",
            "50",
            "50",
            "5",
            "195",
            "195",
            "2500",
            "2500",
            "14",
            "נון - 106",
            "756",
            "ון - 56",
            "706",
            "מ - 40",
            "מ - 40",
            "ס - 60",
            "ס - 60",
            "ט - 9",
            "ה - 5",
            "ך - 500",
            "ג - 3",
            "ך - 500",
            "ש - 300",
            "|",
            "9 - תשע",
            "770"}, -1, System.Drawing.Color.Empty, System.Drawing.SystemColors.Control, null),
    new System.Windows.Forms.ListViewItem(new string[] {
            "ס",
            "60",
            "60",
            "6",
            "255",
            "255",
            "3600",
            "3600",
            "15",
            "סמך - 120",
            "600",
            "מך - 60",
            "540",
            "נ - 50",
            "נ - 50",
            "ע - 70",
            "ע - 70",
            "ח - 8",
            "מ - 40",
            "מ - 40",
            "ד - 4",
            "ם - 600",
            "א - 1",
            "|"}, -1),
    new System.Windows.Forms.ListViewItem(new string[] {
            "ע",
            "70",
            "70",
            "7",
            "325",
            "325",
            "4900",
            "4900",
            "16",
            "עין / עיין - 130 / 140",
            "780 / 790",
            "ין / יין - 60 / 70",
            "710 / 720",
            "ס - 60",
            "ס - 60",
            "פ - 80",
            "פ - 80",
            "ז - 7",
            "ל - 30",
            "ל - 30",
            "ה - 5",
            "ן - 700",
            "ב - 2",
            "|"}, -1, System.Drawing.Color.Empty, System.Drawing.SystemColors.Control, null),
    new System.Windows.Forms.ListViewItem(new string[] {
            "פ",
            "80",
            "80",
            "8",
            "405",
            "405",
            "6400",
            "6400",
            "17",
            "פי / פא / פה - 90 / 81 / 85",
            "90 / 81 / 85",
            "י / א / ה - 10 / 1 / 5",
            "10 / 1 / 5",
            "ע - 70",
            "ע - 70",
            "צ - 90",
            "צ - 90",
            "ו - 6",
            "כ - 20",
            "כ - 20",
            "ו - 6",
            "ף - 800",
            "ג - 3",
            "|"}, -1),
    new System.Windows.Forms.ListViewItem(new string[] {
            "צ",
            "90",
            "90",
            "9",
            "495",
            "495",
            "8100",
            "8100",
            "18",
            "צדי / צדיק - 104 / 204",
            "104 / 204",
            "די / דיק - 14 / 114",
            "14 / 114",
            "פ - 80",
            "פ - 80",
            "ק - 100",
            "ק - 100",
            "ה - 5",
            "י - 10",
            "י - 10",
            "ז - 7",
            "ץ - 900",
            "ד - 4",
            "|"}, -1, System.Drawing.Color.Empty, System.Drawing.SystemColors.Control, null),
    new System.Windows.Forms.ListViewItem(new string[] {
            "ק",
            "100",
            "100",
            "1",
            "595",
            "595",
            "10000",
            "10000",
            "19",
            "קוף 186",
            "906",
            "וף - 86",
            "806",
            "צ - 90",
            "צ - 90",
            "ר - 200",
            "ר - 200",
            "ד - 4",
            "ת - 400",
            "ץ - 900",
            "ח - 8",
            "א - 1",
            "ה - 5",
            "|"}, -1),
    new System.Windows.Forms.ListViewItem(new string[] {
            "ר",
            "200",
            "200",
            "2",
            "795",
            "795",
            "40000",
            "40000",
            "20",
            "ריש / רש - 510 / 500",
            "510 / 500",
            "יש / ש - 310 / 300",
            "310 / 300",
            "ק - 100",
            "ק - 100",
            "ש - 300",
            "ש - 300",
            "ג - 3",
            "ש - 300",
            "ף - 800",
            "ט - 9",
            "ב - 2",
            "ו - 6",
            "|"}, -1, System.Drawing.Color.Empty, System.Drawing.SystemColors.Control, null),
    new System.Windows.Forms.ListViewItem(new string[] {
            "ש",
            "300",
            "300",
            "3",
            "1095",
            "1095",
            "90000",
            "90000",
            "21",
            "שין / שן - 360 / 350",
            "1010 / 1000",
            "ין / ן - 60 / 50",
            "710 / 700",
            "ר - 200",
            "ר - 200",
            "ת - 400",
            "ת - 400",
            "ב - 2",
            "ר - 200",
            "ן - 700",
            "י - 10",
            "ג - 3",
            "ת - 400",
            "|"}, -1),
    new System.Windows.Forms.ListViewItem(new string[] {
            "ת",
            "400",
            "400",
            "4",
            "1495",
            "1495",
            "160000",
            "160000",
            "22",
            "תיו / תאו / תו - 416 / 407 / 406",
            "416 / 407 / 406",
            "יו / או / ו - 16 / 7 / 6",
            "16 / 7 / 6",
            "ש - 300",
            "ש - 300",
            "א - 1000",
            "ך - 500",
            "א - 1",
            "ק - 100",
            "ם - 600",
            "כ - 20",
            "ד - 4",
            "ז - 7",
            "|"}, -1, System.Drawing.Color.Empty, System.Drawing.SystemColors.Control, null),
    new System.Windows.Forms.ListViewItem(new string[] {
            "ך",
            "20",
            "500",
            "5",
            "75",
            "1995",
            "400",
            "250000",
            "23",
            "כף - 100",
            "כף - 820",
            "ף - 80",
            "ף - 800",
            "י - 10",
            "כ - 20",
            "ל - 30",
            "ם - 600",
            "ל - 30",
            "פ - 80",
            "ה - 5",
            "ת - 400",
            "ה - 5",
            "צ - 90",
            "|"}, -1),
    new System.Windows.Forms.ListViewItem(new string[] {
            "ם",
            "40",
            "600",
            "6",
            "145",
            "2595",
            "1600",
            "360000",
            "24",
            "מם - 80",
            "640",
            "ם - 40",
            "600",
            "ל - 30",
            "מ - 40",
            "נ - 50",
            "ן - 700",
            "י - 10",
            "ס- 60",
            "ק - 100",
            "ב - 2",
            "ו - 6",
            "ר - 200",
            "|"}, -1, System.Drawing.Color.Empty, System.Drawing.SystemColors.Control, null),
    new System.Windows.Forms.ListViewItem(new string[] {
            "ן",
            "50",
            "700",
            "7",
            "195",
            "3295",
            "2500",
            "490000",
            "25",
            "נון - 106",
            "756",
            "ון - 56",
            "706",
            "מ - 40",
            "נ - 50",
            "ס - 60",
            "ף - 800",
            "ט - 9",
            "ה - 5",
            "ר - 200",
            "ג - 3",
            "ז - 7",
            "ש - 300",
            "|"}, -1),
    new System.Windows.Forms.ListViewItem(new string[] {
            "ף",
            "80",
            "800",
            "8",
            "405",
            "4095",
            "6400",
            "640000",
            "26",
            "פי / פא / פה - 90 / 81 / 85",
            "90 / 81 /85",
            "י / א / ה - 10 / 1 / 5",
            "10 / 1 / 5",
            "ע - 70",
            "פ - 80",
            "צ - 90",
            "ץ - 900",
            "ו - 6",
            "כ - 20",
            "ש - 300",
            "ו - 6",
            "ח - 8",
            "ג - 3",
            "|"}, -1, System.Drawing.Color.Empty, System.Drawing.SystemColors.Control, null),
    new System.Windows.Forms.ListViewItem(new string[] {
            "ץ",
            "90",
            "900",
            "9",
            "495",
            "4995",
            "8100",
            "810000",
            "27",
            "צדי / צדיק - 104 / 204",
            "104 / 204",
            "די / דיק - 14 / 114",
            "14 / 114",
            "פ - 80",
            "צ - 90",
            "ק - 100",
            "א - 1000",
            "ה - 5",
            "י - 10",
            "ת - 400",
            "ז - 7",
            "ט - 9",
            "ד - 4",
            "|"}, -1)});
            this.lstאותיות.Location = new System.Drawing.Point(12, 12);
            this.lstאותיות.Name = "lstאותיות";
            this.lstאותיות.RightToLeftLayout = true;
            this.lstאותיות.ShowGroups = false;
            this.lstאותיות.Size = new System.Drawing.Size(365, 506);
            this.lstאותיות.TabIndex = 0;
            this.lstאותיות.UseCompatibleStateImageBehavior = false;
            this.lstאותיות.View = System.Windows.Forms.View.Details;
            this.columnאות.Text = "אות";
            this.columnאות.Width = 33;
            this.columnגדול.Text = "גדול";
            this.columnגדול.Width = 37;
            this.columnקטן.Text = "קטן";
            this.columnקטן.Width = 33;
            this.columnמשולש_רגיל.Text = "משולש רגיל";
            this.columnמשולש_רגיל.Width = 51;
            this.columnמשולש_גדול.Text = "משולש גדול";
            this.columnהכפלה_רגיל.Text = "הכפלה_רגיל";
            this.columnהכפלה_רגיל.Width = 48;
            this.columnהכפלה_גדול.Text = "הכפלה גדול";
            this.columnמיקום_האות.Text = "מיקום האות";
            this.columnמיקום_האות.Width = 45;
            this.columnמילוי_רגיל.Text = "מילוי רגיל";
            this.columnמילוי_רגיל.Width = 83;
            this.columnמילוי_גדול.Text = "מילוי גדול";
            this.columnמילוי_גדול.Width = 88;
            this.columnמילוי_ללא_מילה_רגיל.Text = "מילוי ללא מילה רגיל";
            this.columnמילוי_ללא_מילה_גדול.Text = "מילוי ללא מילה גדול";
            this.columnלפני_פענח_רזא.Text = "לפני (פענח רזא)";
            this.columnלפני_הארי.Text = "לפני (הארי)";
            this.columnאחרי_רגיל.Text = "אחרי רגיל";
            this.columnאחרי_גדול.Text = "אחרי גדול";
            this.columnאת_בש.Text = "א\"ת - ב\"ש";
            this.columnאת_בש.Width = 66;
            this.columnאט_בח_רח.Text = "א\"ט - ב\"ח (ר\"ח)";
            this.columnאט_בח_רשי.Text = "א\"ט - ב\"ח (רש\"י)";
            this.columnאל_בם.Text = "א\"ל - ב\"ם";
            this.columnאיק_בכר.Text = "אי\"ק - בכ\"ר";
            this.columnאיק_בכר.Width = 71;
            this.columnאחס_בטע.Text = "אח\"ס - בט\"ע";
            this.columnאחס_בטע.Width = 75;
            this.columnמפריד.Text = "|";
            this.columnמפריד.Width = 16;
            this.columnספרה.Text = "ספרה";
            this.columnספרה.Width = 39;
            this.columnערך_מספר.Text = "ערך";
            this.columnערך_מספר.Width = 32;
            this.rtxtמידע.Anchor = (System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.rtxtמידע.BackColor = System.Drawing.SystemColors.Control;
            this.rtxtמידע.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rtxtמידע.Font = new System.Drawing.Font("Arial Narrow", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rtxtמידע.Location = new System.Drawing.Point(383, 12);
            this.rtxtמידע.Name = "rtxtמידע";
            this.rtxtמידע.ReadOnly = true;
            this.rtxtמידע.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.rtxtמידע.Size = new System.Drawing.Size(638, 506);
            this.rtxtמידע.TabIndex = 3;
            this.rtxtמידע.Text = resources.GetString("rtxtמידע.Text");
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1033, 532);
            this.Controls.Add(this.lstאותיות);
            this.Controls.Add(this.rtxtמידע);
            this.Icon = (System.Drawing.Icon)(resources.GetObject("$this.Icon"));
            this.MaximizeBox = false;
            this.MinimumSize = new System.Drawing.Size(653, 571);
            this.Name = "מידע";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.Text = "מידע";
            this.ResumeLayout(false);
        }
    }
}
