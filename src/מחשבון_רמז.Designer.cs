namespace מחשבון_סוד
{
    partial class מחשבון_רמז
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.txtטקסט = new System.Windows.Forms.TextBox();
            this.btnחשב = new System.Windows.Forms.Button();
            this.btnאנגלית_לעברית = new System.Windows.Forms.Button();
            this.btnהסרת_ניקוד = new System.Windows.Forms.Button();
            this.btnפתיחת_קובץ = new System.Windows.Forms.Button();
            this.btnטעינת_היסטוריה = new System.Windows.Forms.Button();
            this.btnחיפוש_והשוואה = new System.Windows.Forms.Button();
            this.btnמידע = new System.Windows.Forms.Button();
            this.lblמספר = new System.Windows.Forms.Label();
            this.numמספר = new System.Windows.Forms.NumericUpDown();
            this.lblמספר_לאותיות = new System.Windows.Forms.Label();
            this.numפסוק = new System.Windows.Forms.NumericUpDown();
            this.btnפסוק = new System.Windows.Forms.Button();
            this.lblפסוק = new System.Windows.Forms.Label();
            this.lstתוצאות = new System.Windows.Forms.ListView();
            this.columnמחשבון = new System.Windows.Forms.ColumnHeader();
            this.columnערך = new System.Windows.Forms.ColumnHeader();
            this.lstחילופים = new System.Windows.Forms.ListView();
            this.columnחילוף = new System.Windows.Forms.ColumnHeader();
            this.columnטקסט = new System.Windows.Forms.ColumnHeader();
            this.flpכללים = new System.Windows.Forms.FlowLayoutPanel();
            this.chkמחשבונים = new System.Windows.Forms.CheckedListBox();
            ((System.ComponentModel.ISupportInitialize)(this.numמספר)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numפסוק)).BeginInit();
            this.SuspendLayout();
            // 
            // txtטקסט
            // 
            this.txtטקסט.Location = new System.Drawing.Point(12, 12);
            this.txtטקסט.Multiline = true;
            this.txtטקסט.Name = "txtטקסט";
            this.txtטקסט.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtטקסט.Size = new System.Drawing.Size(520, 90);
            this.txtטקסט.TabIndex = 0;
            // 
            // btnחשב
            // 
            this.btnחשב.Location = new System.Drawing.Point(540, 12);
            this.btnחשב.Name = "btnחשב";
            this.btnחשב.Size = new System.Drawing.Size(100, 23);
            this.btnחשב.TabIndex = 1;
            this.btnחשב.Text = "חשב";
            this.btnחשב.UseVisualStyleBackColor = true;
            this.btnחשב.Click += new System.EventHandler(this.btnחשב_Click);
            // 
            // btnאנגלית_לעברית
            // 
            this.btnאנגלית_לעברית.Location = new System.Drawing.Point(540, 41);
            this.btnאנגלית_לעברית.Name = "btnאנגלית_לעברית";
            this.btnאנגלית_לעברית.Size = new System.Drawing.Size(100, 23);
            this.btnאנגלית_לעברית.TabIndex = 2;
            this.btnאנגלית_לעברית.Text = "אנגלית לעברית";
            this.btnאנגלית_לעברית.UseVisualStyleBackColor = true;
            this.btnאנגלית_לעברית.Click += new System.EventHandler(this.btnאנגלית_לעברית_Click);
            // 
            // btnהסרת_ניקוד
            // 
            this.btnהסרת_ניקוד.Location = new System.Drawing.Point(540, 70);
            this.btnהסרת_ניקוד.Name = "btnהסרת_ניקוד";
            this.btnהסרת_ניקוד.Size = new System.Drawing.Size(100, 23);
            this.btnהסרת_ניקוד.TabIndex = 3;
            this.btnהסרת_ניקוד.Text = "הסרת ניקוד";
            this.btnהסרת_ניקוד.UseVisualStyleBackColor = true;
            this.btnהסרת_ניקוד.Click += new System.EventHandler(this.btnהסרת_ניקוד_Click);
            // 
            // btnפתיחת_קובץ
            // 
            this.btnפתיחת_קובץ.Location = new System.Drawing.Point(648, 12);
            this.btnפתיחת_קובץ.Name = "btnפתיחת_קובץ";
            this.btnפתיחת_קובץ.Size = new System.Drawing.Size(100, 23);
            this.btnפתיחת_קובץ.TabIndex = 4;
            this.btnפתיחת_קובץ.Text = "פתיחת קובץ";
            this.btnפתיחת_קובץ.UseVisualStyleBackColor = true;
            this.btnפתיחת_קובץ.Click += new System.EventHandler(this.btnפתיחת_קובץ_Click);
            // 
            // btnטעינת_היסטוריה
            // 
            this.btnטעינת_היסטוריה.Location = new System.Drawing.Point(648, 41);
            this.btnטעינת_היסטוריה.Name = "btnטעינת_היסטוריה";
            this.btnטעינת_היסטוריה.Size = new System.Drawing.Size(100, 23);
            this.btnטעינת_היסטוריה.TabIndex = 5;
            this.btnטעינת_היסטוריה.Text = "טעינת היסטוריה";
            this.btnטעינת_היסטוריה.UseVisualStyleBackColor = true;
            this.btnטעינת_היסטוריה.Click += new System.EventHandler(this.btnטעינת_היסטוריה_Click);
            // 
            // btnחיפוש_והשוואה
            // 
            this.btnחיפוש_והשוואה.Location = new System.Drawing.Point(648, 70);
            this.btnחיפוש_והשוואה.Name = "btnחיפוש_והשוואה";
            this.btnחיפוש_והשוואה.Size = new System.Drawing.Size(100, 23);
            this.btnחיפוש_והשוואה.TabIndex = 6;
            this.btnחיפוש_והשוואה.Text = "חיפוש והשוואה";
            this.btnחיפוש_והשוואה.UseVisualStyleBackColor = true;
            this.btnחיפוש_והשוואה.Click += new System.EventHandler(this.btnחיפוש_והשוואה_Click);
            // 
            // btnמידע
            // 
            this.btnמידע.Location = new System.Drawing.Point(756, 12);
            this.btnמידע.Name = "btnמידע";
            this.btnמידע.Size = new System.Drawing.Size(72, 23);
            this.btnמידע.TabIndex = 7;
            this.btnמידע.Text = "מידע";
            this.btnמידע.UseVisualStyleBackColor = true;
            this.btnמידע.Click += new System.EventHandler(this.btnמידע_Click);
            // 
            // lblמספר
            // 
            this.lblמספר.AutoSize = true;
            this.lblמספר.Location = new System.Drawing.Point(12, 114);
            this.lblמספר.Name = "lblמספר";
            this.lblמספר.TabIndex = 8;
            this.lblמספר.Text = "מספר";
            // 
            // numמספר
            // 
            this.numמספר.Location = new System.Drawing.Point(60, 111);
            this.numמספר.Maximum = new decimal(new int[] {
            int.MaxValue,
            0,
            0,
            0});
            this.numמספר.Name = "numמספר";
            this.numמספר.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.numמספר.Size = new System.Drawing.Size(100, 20);
            this.numמספר.TabIndex = 9;
            this.numמספר.ValueChanged += new System.EventHandler(this.numמספר_ValueChanged);
            // 
            // lblמספר_לאותיות
            // 
            this.lblמספר_לאותיות.AutoSize = true;
            this.lblמספר_לאותיות.Location = new System.Drawing.Point(170, 114);
            this.lblמספר_לאותיות.Name = "lblמספר_לאותיות";
            this.lblמספר_לאותיות.TabIndex = 10;
            this.lblמספר_לאותיות.Text = "";
            // 
            // numפסוק
            // 
            this.numפסוק.Location = new System.Drawing.Point(500, 111);
            this.numפסוק.Maximum = new decimal(new int[] {
            int.MaxValue,
            0,
            0,
            0});
            this.numפסוק.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numפסוק.Name = "numפסוק";
            this.numפסוק.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.numפסוק.Size = new System.Drawing.Size(60, 20);
            this.numפסוק.TabIndex = 11;
            this.numפסוק.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // btnפסוק
            // 
            this.btnפסוק.Location = new System.Drawing.Point(570, 109);
            this.btnפסוק.Name = "btnפסוק";
            this.btnפסוק.Size = new System.Drawing.Size(75, 23);
            this.btnפסוק.TabIndex = 12;
            this.btnפסוק.Text = "פסוק";
            this.btnפסוק.UseVisualStyleBackColor = true;
            this.btnפסוק.Click += new System.EventHandler(this.btnפסוק_Click);
            // 
            // lblפסוק
            // 
            this.lblפסוק.AutoSize = true;
            this.lblפסוק.Location = new System.Drawing.Point(655, 114);
            this.lblפסוק.Name = "lblפסוק";
            this.lblפסוק.TabIndex = 13;
            this.lblפסוק.Text = "";
            // 
            // lstתוצאות
            // 
            this.lstתוצאות.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnמחשבון,
            this.columnערך});
            this.lstתוצאות.FullRowSelect = true;
            this.lstתוצאות.Location = new System.Drawing.Point(12, 140);
            this.lstתוצאות.Name = "lstתוצאות";
            this.lstתוצאות.RightToLeftLayout = true;
            this.lstתוצאות.Size = new System.Drawing.Size(260, 488);
            this.lstתוצאות.TabIndex = 14;
            this.lstתוצאות.UseCompatibleStateImageBehavior = false;
            this.lstתוצאות.View = System.Windows.Forms.View.Details;
            // 
            // columnמחשבון
            // 
            this.columnמחשבון.Text = "מחשבון";
            this.columnמחשבון.Width = 160;
            // 
            // columnערך
            // 
            this.columnערך.Text = "ערך";
            this.columnערך.Width = 80;
            // 
            // lstחילופים
            // 
            this.lstחילופים.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnחילוף,
            this.columnטקסט});
            this.lstחילופים.FullRowSelect = true;
            this.lstחילופים.Location = new System.Drawing.Point(280, 140);
            this.lstחילופים.Name = "lstחילופים";
            this.lstחילופים.RightToLeftLayout = true;
            this.lstחילופים.Size = new System.Drawing.Size(380, 270);
            this.lstחילופים.TabIndex = 15;
            this.lstחילופים.UseCompatibleStateImageBehavior = false;
            this.lstחילופים.View = System.Windows.Forms.View.Details;
            // 
            // columnחילוף
            // 
            this.columnחילוף.Text = "חילוף";
            this.columnחילוף.Width = 140;
            // 
            // columnטקסט
            // 
            this.columnטקסט.Text = "טקסט";
            this.columnטקסט.Width = 220;
            // 
            // flpכללים
            // 
            this.flpכללים.AutoScroll = true;
            this.flpכללים.Location = new System.Drawing.Point(280, 416);
            this.flpכללים.Name = "flpכללים";
            this.flpכללים.Size = new System.Drawing.Size(380, 212);
            this.flpכללים.TabIndex = 16;
            // 
            // chkמחשבונים
            // 
            this.chkמחשבונים.CheckOnClick = true;
            this.chkמחשבונים.Items.AddRange(new object[] {
            "רגיל",
            "מספר אותיות",
            "מספר מילים",
            "רגיל + אותיות",
            "רגיל + מילים",
            "גדול",
            "גדול + אותיות",
            "גדול + מילים",
            "קטן",
            "קטן קטן",
            "משולש רגיל",
            "משולש גדול",
            "ריבוע רגיל",
            "ריבוע גדול",
            "הכפלה רגיל",
            "הכפלה גדול",
            "מיקום האות",
            "ניקוד",
            "מסתתר",
            "מילוי גדול",
            "מילוי ללא מילה גדול",
            "מילוי רגיל",
            "מילוי ללא מילה רגיל",
            "לפני (פענח רזא)",
            "לפני (האר\"י)",
            "לפני (בן איש חי)",
            "אחרי רגיל",
            "אחרי גדול",
            "ראשי תיבות",
            "אות שניה",
            "אות שלישית",
            "סופי תיבות",
            "א\"ת - ב\"ש",
            "א\"ט - ב\"ח (ר\"ח)",
            "א\"ט - ב\"ח (רש\"י)",
            "א\"ל - ב\"ם",
            "אי\"ק - בכ\"ר",
            "אח\"ס - בט\"ע"});
            this.chkמחשבונים.Location = new System.Drawing.Point(668, 140);
            this.chkמחשבונים.Name = "chkמחשבונים";
            this.chkמחשבונים.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.chkמחשבונים.Size = new System.Drawing.Size(180, 488);
            this.chkמחשבונים.TabIndex = 17;
            // 
            // מחשבון_רמז
            // 
            this.AcceptButton = this.btnחשב;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(860, 640);
            this.Controls.Add(this.chkמחשבונים);
            this.Controls.Add(this.flpכללים);
            this.Controls.Add(this.lstחילופים);
            this.Controls.Add(this.lstתוצאות);
            this.Controls.Add(this.lblפסוק);
            this.Controls.Add(this.btnפסוק);
            this.Controls.Add(this.numפסוק);
            this.Controls.Add(this.lblמספר_לאותיות);
            this.Controls.Add(this.numמספר);
            this.Controls.Add(this.lblמספר);
            this.Controls.Add(this.btnמידע);
            this.Controls.Add(this.btnחיפוש_והשוואה);
            this.Controls.Add(this.btnטעינת_היסטוריה);
            this.Controls.Add(this.btnפתיחת_קובץ);
            this.Controls.Add(this.btnהסרת_ניקוד);
            this.Controls.Add(this.btnאנגלית_לעברית);
            this.Controls.Add(this.btnחשב);
            this.Controls.Add(this.txtטקסט);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "מחשבון_רמז";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.Text = "מחשבון רמז";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.מחשבון_רמז_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.numמספר)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numפסוק)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.TextBox txtטקסט;
        private System.Windows.Forms.Button btnחשב;
        private System.Windows.Forms.Button btnאנגלית_לעברית;
        private System.Windows.Forms.Button btnהסרת_ניקוד;
        private System.Windows.Forms.Button btnפתיחת_קובץ;
        private System.Windows.Forms.Button btnטעינת_היסטוריה;
        private System.Windows.Forms.Button btnחיפוש_והשוואה;
        private System.Windows.Forms.Button btnמידע;
        private System.Windows.Forms.Label lblמספר;
        private System.Windows.Forms.NumericUpDown numמספר;
        private System.Windows.Forms.Label lblמספר_לאותיות;
        private System.Windows.Forms.NumericUpDown numפסוק;
        private System.Windows.Forms.Button btnפסוק;
        private System.Windows.Forms.Label lblפסוק;
        private System.Windows.Forms.ListView lstתוצאות;
        private System.Windows.Forms.ColumnHeader columnמחשבון;
        private System.Windows.Forms.ColumnHeader columnערך;
        private System.Windows.Forms.ListView lstחילופים;
        private System.Windows.Forms.ColumnHeader columnחילוף;
        private System.Windows.Forms.ColumnHeader columnטקסט;
        private System.Windows.Forms.FlowLayoutPanel flpכללים;
        private System.Windows.Forms.CheckedListBox chkמחשבונים;
    }
}
