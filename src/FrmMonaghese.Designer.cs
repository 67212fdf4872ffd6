namespace monaghese
{
    partial class FrmMonaghese
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.Label idmonagheseLabel;
            System.Windows.Forms.Label commentLabel;
            System.Windows.Forms.Label datemonagheseLabel;
            System.Windows.Forms.Label dateErsalLabel;
            System.Windows.Forms.Label dateResultLabel;
            System.Windows.Forms.Label typeLabel;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMonaghese));
            this.Column2 = new System.Windows.Forms.DataGridViewButtonColumn();
            this.Column1 = new System.Windows.Forms.DataGridViewButtonColumn();
            this.btnInsert = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.idmonagheseDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.commentDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.datemonagheseDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dateErsalDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dateResultDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.typeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.monagheseBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.monagheseDataSet = new monaghese.monagheseDataSet();
            this.idmonagheseTextBox = new System.Windows.Forms.TextBox();
            this.dsMax1 = new monaghese.dsMax();
            this.commentTextBox = new System.Windows.Forms.TextBox();
            this.datemonagheseDateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.dateErsalDateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.dateResultDateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.typeTextBox = new System.Windows.Forms.TextBox();
            this.monagheseTableAdapter = new monaghese.monagheseDataSetTableAdapters.monagheseTableAdapter();
            this.sqlSelectCommand1 = new System.Data.SqlClient.SqlCommand();
            this.sqlConnection1 = new System.Data.SqlClient.SqlConnection();
            this.sdaMax = new System.Data.SqlClient.SqlDataAdapter();
            idmonagheseLabel = new System.Windows.Forms.Label();
            commentLabel = new System.Windows.Forms.Label();
            datemonagheseLabel = new System.Windows.Forms.Label();
            dateErsalLabel = new System.Windows.Forms.Label();
            dateResultLabel = new System.Windows.Forms.Label();
            typeLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.monagheseBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.monagheseDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsMax1)).BeginInit();
            this.SuspendLayout();
            // 
            // idmonagheseLabel
            // 
            idmonagheseLabel.AutoSize = true;
            idmonagheseLabel.Location = new System.Drawing.Point(409, 25);
            idmonagheseLabel.Name = "idmonagheseLabel";
            idmonagheseLabel.Size = new System.Drawing.Size(72, 13);
            idmonagheseLabel.TabIndex = 67;
            idmonagheseLabel.Text = "شماره مناقصه";
            // 
            // commentLabel
            // 
            commentLabel.AutoSize = true;
            commentLabel.Location = new System.Drawing.Point(409, 155);
            commentLabel.Name = "commentLabel";
            commentLabel.Size = new System.Drawing.Size(49, 13);
            commentLabel.TabIndex = 69;
            commentLabel.Text = "توضیحات";
            // 
            // datemonagheseLabel
            // 
            datemonagheseLabel.AutoSize = true;
            datemonagheseLabel.Location = new System.Drawing.Point(409, 78);
            datemonagheseLabel.Name = "datemonagheseLabel";
            datemonagheseLabel.Size = new System.Drawing.Size(68, 13);
            datemonagheseLabel.TabIndex = 71;
            datemonagheseLabel.Text = "تاریخ مناقصه";
            // 
            // dateErsalLabel
            // 
            dateErsalLabel.AutoSize = true;
            dateErsalLabel.Location = new System.Drawing.Point(409, 104);
            dateErsalLabel.Name = "dateErsalLabel";
            dateErsalLabel.Size = new System.Drawing.Size(63, 13);
            dateErsalLabel.TabIndex = 73;
            dateErsalLabel.Text = "تاریخ ارسال";
            // 
            // dateResultLabel
            // 
            dateResultLabel.AutoSize = true;
            dateResultLabel.Location = new System.Drawing.Point(409, 130);
            dateResultLabel.Name = "dateResultLabel";
            dateResultLabel.Size = new System.Drawing.Size(59, 13);
            dateResultLabel.TabIndex = 75;
            dateResultLabel.Text = "تاریخ نتیجه";
            // 
            // typeLabel
            // 
            typeLabel.AutoSize = true;
            typeLabel.Location = new System.Drawing.Point(409, 51);
            typeLabel.Name = "typeLabel";
            typeLabel.Size = new System.Drawing.Size(60, 13);
            typeLabel.TabIndex = 77;
            typeLabel.Text = "نوع مناقصه";
            // 
            // Column2
            // 
            this.Column2.DataPropertyName = "idmonaghese";
            this.Column2.HeaderText = "حذف";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            this.Column2.Text = "delete";
            this.Column2.UseColumnTextForButtonValue = true;
            // 
            // Column1
            // 
            this.Column1.DataPropertyName = "idmonaghese";
            this.Column1.HeaderText = "ویرایش";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.Text = "update";
            this.Column1.UseColumnTextForButtonValue = true;
            // 
            // btnInsert
            // 
            this.btnInsert.Image = ((System.Drawing.Image)(resources.GetObject("btnInsert.Image")));
            this.btnInsert.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnInsert.Location = new System.Drawing.Point(98, 404);
            this.btnInsert.Name = "btnInsert";
            this.btnInsert.Size = new System.Drawing.Size(75, 25);
            this.btnInsert.TabIndex = 80;
            this.btnInsert.Text = "ثبت";
            this.btnInsert.UseVisualStyleBackColor = true;
            this.btnInsert.Click += new System.EventHandler(this.btnInsert_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Image = ((System.Drawing.Image)(resources.GetObject("btnCancel.Image")));
            this.btnCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnCancel.Location = new System.Drawing.Point(17, 404);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 25);
            this.btnCancel.TabIndex = 81;
            this.btnCancel.Text = "خروج";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // dataGridView1
            // 
            this.dataGridView1.AutoGenerateColumns = false;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.idmonagheseDataGridViewTextBoxColumn,
            this.commentDataGridViewTextBoxColumn,
            this.datemonagheseDataGridViewTextBoxColumn,
            this.dateErsalDataGridViewTextBoxColumn,
            this.dateResultDataGridViewTextBoxColumn,
            this.typeDataGridViewTextBoxColumn,
            this.Column1,
            this.Column2});
            this.dataGridView1.DataSource = this.monagheseBindingSource;
            this.dataGridView1.Location = new System.Drawing.Point(17, 217);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.Size = new System.Drawing.Size(461, 181);
            this.dataGridView1.TabIndex = 79;
            this.dataGridView1.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellContentClick);
            // 
            // idmonagheseDataGridViewTextBoxColumn
            // 
            this.idmonagheseDataGridViewTextBoxColumn.DataPropertyName = "idmonaghese";
            this.idmonagheseDataGridViewTextBoxColumn.HeaderText = "idmonaghese";
            this.idmonagheseDataGridViewTextBoxColumn.Name = "idmonagheseDataGridViewTextBoxColumn";
            this.idmonagheseDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // commentDataGridViewTextBoxColumn
            // 
            this.commentDataGridViewTextBoxColumn.DataPropertyName = "Comment";
            this.commentDataGridViewTextBoxColumn.HeaderText = "Comment";
            this.commentDataGridViewTextBoxColumn.Name = "commentDataGridViewTextBoxColumn";
            // 
            // datemonagheseDataGridViewTextBoxColumn
            // 
            this.datemonagheseDataGridViewTextBoxColumn.DataPropertyName = "datemonaghese";
            this.datemonagheseDataGridViewTextBoxColumn.HeaderText = "datemonaghese";
            this.datemonagheseDataGridViewTextBoxColumn.Name = "datemonagheseDataGridViewTextBoxColumn";
            // 
            // dateErsalDataGridViewTextBoxColumn
            // 
            this.dateErsalDataGridViewTextBoxColumn.DataPropertyName = "dateErsal";
            this.dateErsalDataGridViewTextBoxColumn.HeaderText = "dateErsal";
            this.dateErsalDataGridViewTextBoxColumn.Name = "dateErsalDataGridViewTextBoxColumn";
            // 
            // dateResultDataGridViewTextBoxColumn
            // 
            this.dateResultDataGridViewTextBoxColumn.DataPropertyName = "dateResult";
            this.dateResultDataGridViewTextBoxColumn.HeaderText = "dateResult";
            this.dateResultDataGridViewTextBoxColumn.Name = "dateResultDataGridViewTextBoxColumn";
            // 
            // typeDataGridViewTextBoxColumn
            // 
            this.typeDataGridViewTextBoxColumn.DataPropertyName = "type";
            this.typeDataGridViewTextBoxColumn.HeaderText = "type";
            this.typeDataGridViewTextBoxColumn.Name = "typeDataGridViewTextBoxColumn";
            // 
            // monagheseBindingSource
            // 
            this.monagheseBindingSource.DataMember = "monaghese";
            this.monagheseBindingSource.DataSource = this.monagheseDataSet;
            // 
            // monagheseDataSet
            // 
            this.monagheseDataSet.DataSetName = "monagheseDataSet";
            this.monagheseDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // idmonagheseTextBox
            // 
            this.idmonagheseTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.dsMax1, "Table.idmonaghese", true));
            this.idmonagheseTextBox.Enabled = false;
            this.idmonagheseTextBox.Location = new System.Drawing.Point(203, 22);
            this.idmonagheseTextBox.Name = "idmonagheseTextBox";
            this.idmonagheseTextBox.Size = new System.Drawing.Size(200, 20);
            this.idmonagheseTextBox.TabIndex = 68;
            // 
            // dsMax1
            // 
            this.dsMax1.DataSetName = "dsMax";
            this.dsMax1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // commentTextBox
            // 
            this.commentTextBox.Location = new System.Drawing.Point(17, 152);
            this.commentTextBox.Multiline = true;
            this.commentTextBox.Name = "commentTextBox";
            this.commentTextBox.Size = new System.Drawing.Size(386, 59);
            this.commentTextBox.TabIndex = 70;
            // 
            // datemonagheseDateTimePicker
            // 
            this.datemonagheseDateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.datemonagheseDateTimePicker.Location = new System.Drawing.Point(203, 74);
            this.datemonagheseDateTimePicker.Name = "datemonagheseDateTimePicker";
            this.datemonagheseDateTimePicker.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.datemonagheseDateTimePicker.Size = new System.Drawing.Size(200, 20);
            this.datemonagheseDateTimePicker.TabIndex = 72;
            this.datemonagheseDateTimePicker.Value = new System.DateTime(2009, 6, 24, 0, 0, 0, 0);
            // 
            // dateErsalDateTimePicker
            // 
            this.dateErsalDateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateErsalDateTimePicker.Location = new System.Drawing.Point(203, 100);
            this.dateErsalDateTimePicker.Name = "dateErsalDateTimePicker";
            this.dateErsalDateTimePicker.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dateErsalDateTimePicker.Size = new System.Drawing.Size(200, 20);
            this.dateErsalDateTimePicker.TabIndex = 74;
            // 
            // dateResultDateTimePicker
            // 
            this.dateResultDateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateResultDateTimePicker.Location = new System.Drawing.Point(203, 126);
            this.dateResultDateTimePicker.Name = "dateResultDateTimePicker";
            this.dateResultDateTimePicker.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dateResultDateTimePicker.Size = new System.Drawing.Size(200, 20);
            this.dateResultDateTimePicker.TabIndex = 76;
            // 
            // typeTextBox
            // 
            this.typeTextBox.Location = new System.Drawing.Point(203, 48);
            this.typeTextBox.Name = "typeTextBox";
            this.typeTextBox.Size = new System.Drawing.Size(200, 20);
            this.typeTextBox.TabIndex = 78;
            // 
            // monagheseTableAdapter
            // 
            this.monagheseTableAdapter.ClearBeforeFill = true;
            // 
            // sqlSelectCommand1
            // 
            this.sqlSelectCommand1.CommandText = "SELECT     MAX(idmonaghese) + 1 AS idmonaghese\r\nFROM         monaghese";
            this.sqlSelectCommand1.Connection = this.sqlConnection1;
            // 
            // sqlConnection1
            // 
            this.sqlConnection1.ConnectionString = System.Configuration.ConfigurationManager.ConnectionStrings["monagheseConnectionString"].ConnectionString;
            this.sqlConnection1.FireInfoMessageEventOnUserErrors = false;
            // 
            // sdaMax
            // 
            this.sdaMax.SelectCommand = this.sqlSelectCommand1;
            this.sdaMax.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
            new System.Data.Common.DataTableMapping("Table", "Table", new System.Data.Common.DataColumnMapping[] {
                        new System.Data.Common.DataColumnMapping("idmonaghese", "idmonaghese")})});
            // 
            // FrmMonaghese
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(493, 437);
            this.Controls.Add(this.btnInsert);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(idmonagheseLabel);
            this.Controls.Add(this.idmonagheseTextBox);
            this.Controls.Add(commentLabel);
            this.Controls.Add(this.commentTextBox);
            this.Controls.Add(datemonagheseLabel);
            this.Controls.Add(this.datemonagheseDateTimePicker);
            this.Controls.Add(dateErsalLabel);
            this.Controls.Add(this.dateErsalDateTimePicker);
            this.Controls.Add(dateResultLabel);
            this.Controls.Add(this.dateResultDateTimePicker);
            this.Controls.Add(typeLabel);
            this.Controls.Add(this.typeTextBox);
            this.Name = "FrmMonaghese";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Text = "مشخصات مناقصه";
            this.Load += new System.EventHandler(this.FrmMonaghese_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.monagheseBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.monagheseDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsMax1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private monagheseDataSet monagheseDataSet;
        private System.Windows.Forms.DataGridViewTextBoxColumn idmonagheseDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewButtonColumn Column2;
        private System.Windows.Forms.DataGridViewButtonColumn Column1;
        private System.Windows.Forms.Button btnInsert;
        private System.Windows.Forms.DataGridViewTextBoxColumn commentDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn datemonagheseDataGridViewTextBoxColumn;
        private System.Windows.Forms.BindingSource monagheseBindingSource;
        private System.Windows.Forms.DataGridViewTextBoxColumn typeDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dateResultDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dateErsalDataGridViewTextBoxColumn;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.DataGridView dataGridView1;
        private monaghese.monagheseDataSetTableAdapters.monagheseTableAdapter monagheseTableAdapter;
        private System.Windows.Forms.TextBox idmonagheseTextBox;
        private System.Windows.Forms.TextBox commentTextBox;
        private System.Windows.Forms.DateTimePicker datemonagheseDateTimePicker;
        private System.Windows.Forms.DateTimePicker dateErsalDateTimePicker;
        private System.Windows.Forms.DateTimePicker dateResultDateTimePicker;
        private System.Windows.Forms.TextBox typeTextBox;
        private System.Data.SqlClient.SqlCommand sqlSelectCommand1;
        private System.Data.SqlClient.SqlConnection sqlConnection1;
        private System.Data.SqlClient.SqlDataAdapter sdaMax;
        private dsMax dsMax1;
    }
}
