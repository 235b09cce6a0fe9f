namespace מחשבון_סוד
{
    partial class חיפוש_והשוואה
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(חיפוש_והשוואה));
            this.numמספר = new System.Windows.Forms.NumericUpDown();
            this.txtטקסט = new System.Windows.Forms.TextBox();
            this.btnהוסף = new System.Windows.Forms.Button();
            this.btnהסר = new System.Windows.Forms.Button();
            this.lblמספר = new System.Windows.Forms.Label();
            this.lblטקסט = new System.Windows.Forms.Label();
            this.btnיציאה = new System.Windows.Forms.Button();
            this.lstתוצאות = new System.Windows.Forms.ListView();
            this.columnסוג = new System.Windows.Forms.ColumnHeader();
            this.columnטקסט = new System.Windows.Forms.ColumnHeader();
            this.lstחפיפה = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.rtxtמידע_על_המספר = new System.Windows.Forms.RichTextBox();
            this.lblמידע_על_המספר = new System.Windows.Forms.Label();
            this.btnהצג_הכל = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.numמספר)).BeginInit();
            this.SuspendLayout();
            // 
            // numמספר
            // 
            this.numמספר.Location = new System.Drawing.Point(110, 12);
            this.numמספר.Maximum = new decimal(new int[] {
            int.MaxValue,
            0,
            0,
            0});
            this.numמספר.Name = "numמספר";
            this.numמספר.Size = new System.Drawing.Size(82, 20);
            this.numמספר.TabIndex = 0;
            this.numמספר.ValueChanged += new System.EventHandler(this.שינוי_מספר);
            // 
            // txtטקסט
            // 
            this.txtטקסט.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtטקסט.Location = new System.Drawing.Point(297, 11);
            this.txtטקסט.Name = "txtטקסט";
            this.txtטקסט.Size = new System.Drawing.Size(429, 20);
            this.txtטקסט.TabIndex = 1;
            this.txtטקסט.TextChanged += new System.EventHandler(this.מיון_על_פי_טקסט);
            // 
            // btnהוסף
            // 
            this.btnהוסף.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnהוסף.Location = new System.Drawing.Point(333, 67);
            this.btnהוסף.Name = "btnהוסף";
            this.btnהוסף.Size = new System.Drawing.Size(75, 23);
            this.btnהוסף.TabIndex = 4;
            this.btnהוסף.Text = "->";
            this.btnהוסף.UseVisualStyleBackColor = true;
            this.btnהוסף.Click += new System.EventHandler(this.הוספה_לטבלת_חפיפה);
            // 
            // btnהסר
            // 
            this.btnהסר.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnהסר.Location = new System.Drawing.Point(333, 96);
            this.btnהסר.Name = "btnהסר";
            this.btnהסר.Size = new System.Drawing.Size(75, 23);
            this.btnהסר.TabIndex = 5;
            this.btnהסר.Text = "<-";
            this.btnהסר.UseVisualStyleBackColor = true;
            this.btnהסר.Click += new System.EventHandler(this.הסרה_מטבלת_חפיפה);
            // 
            // lblמספר
            // 
            this.lblמספר.AutoSize = true;
            this.lblמספר.Location = new System.Drawing.Point(12, 15);
            this.lblמספר.Name = "lblמספר";
            this.lblמספר.Size = new System.Drawing.Size(92, 13);
            this.lblמספר.TabIndex = 6;
            this.lblמספר.Text = "חיפוש לפי מספר";
            // 
            // lblטקסט
            // 
            this.lblטקסט.AutoSize = true;
            this.lblטקסט.Location = new System.Drawing.Point(198, 15);
            this.lblטקסט.Name = "lblטקסט";
            this.lblטקסט.Size = new System.Drawing.Size(87, 13);
            this.lblטקסט.TabIndex = 6;
            this.lblטקסט.Text = "סינון לפי טקסט";
            // 
            // btnיציאה
            // 
            this.btnיציאה.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnיציאה.Location = new System.Drawing.Point(333, 125);
            this.btnיציאה.Name = "btnיציאה";
            this.btnיציאה.Size = new System.Drawing.Size(75, 23);
            this.btnיציאה.TabIndex = 7;
            this.btnיציאה.Text = "יציאה";
            this.btnיציאה.UseVisualStyleBackColor = true;
            this.btnיציאה.Click += new System.EventHandler(this.יציאה);
            // 
            // lstתוצאות
            // 
            this.lstתוצאות.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lstתוצאות.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnסוג,
            this.columnטקסט});
            this.lstתוצאות.FullRowSelect = true;
            this.lstתוצאות.Location = new System.Drawing.Point(15, 38);
            this.lstתוצאות.Name = "lstתוצאות";
            this.lstתוצאות.RightToLeftLayout = true;
            this.lstתוצאות.Size = new System.Drawing.Size(312, 417);
            this.lstתוצאות.TabIndex = 8;
            this.lstתוצאות.UseCompatibleStateImageBehavior = false;
            this.lstתוצאות.View = System.Windows.Forms.View.Details;
            this.lstתוצאות.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.מיון_עמודה_תוצאות);
            // 
            // columnסוג
            // 
            this.columnסוג.Text = "סוג";
            // 
            // columnטקסט
            // 
            this.columnטקסט.Text = "טקסט";
            this.columnטקסט.Width = 234;
            // 
            // lstחפיפה
            // 
            this.lstחפיפה.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lstחפיפה.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2});
            this.lstחפיפה.FullRowSelect = true;
            this.lstחפיפה.Location = new System.Drawing.Point(414, 38);
            this.lstחפיפה.Name = "lstחפיפה";
            this.lstחפיפה.RightToLeftLayout = true;
            this.lstחפיפה.Size = new System.Drawing.Size(312, 225);
            this.lstחפיפה.TabIndex = 8;
            this.lstחפיפה.UseCompatibleStateImageBehavior = false;
            this.lstחפיפה.View = System.Windows.Forms.View.Details;
            this.lstחפיפה.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.מיון_עמודה_חפיפה);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "סוג";
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "טקסט";
            this.columnHeader2.Width = 237;
            // 
            // rtxtמידע_על_המספר
            // 
            this.rtxtמידע_על_המספר.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.rtxtמידע_על_המספר.Location = new System.Drawing.Point(414, 282);
            this.rtxtמידע_על_המספר.Name = "rtxtמידע_על_המספר";
            this.rtxtמידע_על_המספר.Size = new System.Drawing.Size(312, 176);
            this.rtxtמידע_על_המספר.TabIndex = 9;
            this.rtxtמידע_על_המספר.Text = "";
            this.rtxtמידע_על_המספר.TextChanged += new System.EventHandler(this.rtxtמידע_על_המספר_TextChanged);
            // 
            // lblמידע_על_המספר
            // 
            this.lblמידע_על_המספר.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblמידע_על_המספר.AutoSize = true;
            this.lblמידע_על_המספר.Location = new System.Drawing.Point(411, 266);
            this.lblמידע_על_המספר.Name = "lblמידע_על_המספר";
            this.lblמידע_על_המספר.Size = new System.Drawing.Size(87, 13);
            this.lblמידע_על_המספר.TabIndex = 10;
            this.lblמידע_על_המספר.Text = "מידע על המספר";
            // 
            // btnהצג_הכל
            // 
            this.btnהצג_הכל.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnהצג_הכל.Location = new System.Drawing.Point(333, 37);
            this.btnהצג_הכל.Name = "btnהצג_הכל";
            this.btnהצג_הכל.Size = new System.Drawing.Size(75, 23);
            this.btnהצג_הכל.TabIndex = 7;
            this.btnהצג_הכל.Text = "הצג הכל";
            this.btnהצג_הכל.UseVisualStyleBackColor = true;
            this.btnהצג_הכל.Click += new System.EventHandler(this.btnהצג_הכל_Click);
            // 
            // חיפוש_והשוואה
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(741, 470);
            this.Controls.Add(this.lblמידע_על_המספר);
            this.Controls.Add(this.rtxtמידע_על_המספר);
            this.Controls.Add(this.lstחפיפה);
            this.Controls.Add(this.lstתוצאות);
            this.Controls.Add(this.btnהצג_הכל);
            this.Controls.Add(this.btnיציאה);
            this.Controls.Add(this.lblטקסט);
            this.Controls.Add(this.lblמספר);
            this.Controls.Add(this.btnהסר);
            this.Controls.Add(this.btnהוסף);
            this.Controls.Add(this.txtטקסט);
            this.Controls.Add(this.numמספר);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimumSize = new System.Drawing.Size(757, 509);
            this.Name = "חיפוש_והשוואה";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.Text = "חיפוש והשוואה";
            ((System.ComponentModel.ISupportInitialize)(this.numמספר)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.NumericUpDown numמספר;
        private System.Windows.Forms.TextBox txtטקסט;
        private System.Windows.Forms.Button btnהוסף;
        private System.Windows.Forms.Button btnהסר;
        private System.Windows.Forms.Label lblמספר;
        private System.Windows.Forms.Label lblטקסט;
        private System.Windows.Forms.Button btnיציאה;
        private System.Windows.Forms.ListView lstתוצאות;
        private System.Windows.Forms.ColumnHeader columnסוג;
        private System.Windows.Forms.ColumnHeader columnטקסט;
        private System.Windows.Forms.ListView lstחפיפה;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.RichTextBox rtxtמידע_על_המספר;
        private System.Windows.Forms.Label lblמידע_על_המספר;
        private System.Windows.Forms.Button btnהצג_הכל;
    }
}
