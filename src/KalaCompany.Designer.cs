namespace monaghese
{
    partial class KalaCompany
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.Label idKalaLabel;
            System.Windows.Forms.Label qualityLabel;
            System.Windows.Forms.Label idcompanyLabel;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(KalaCompany));
            this.qualityTextBox = new System.Windows.Forms.TextBox();
            this.cmbCompany = new System.Windows.Forms.ComboBox();
            this.companyBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.monagheseDataSet = new monaghese.monagheseDataSet();
            this.cmbKala = new System.Windows.Forms.ComboBox();
            this.kalaBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnInsert = new System.Windows.Forms.Button();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.idKalaCompanyDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.idcompanyDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.idKalaDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.qualityDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column1 = new System.Windows.Forms.DataGridViewButtonColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewButtonColumn();
            this.kalaCompanyBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.companyTableAdapter = new monaghese.monagheseDataSetTableAdapters.CompanyTableAdapter();
            this.kalaTableAdapter = new monaghese.monagheseDataSetTableAdapters.KalaTableAdapter();
            this.kalaCompanyTableAdapter = new monaghese.monagheseDataSetTableAdapters.KalaCompanyTableAdapter();
            idKalaLabel = new System.Windows.Forms.Label();
            qualityLabel = new System.Windows.Forms.Label();
            idcompanyLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.companyBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.monagheseDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kalaBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kalaCompanyBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // idKalaLabel
            // 
            idKalaLabel.AutoSize = true;
            idKalaLabel.Location = new System.Drawing.Point(366, 46);
            idKalaLabel.Name = "idKalaLabel";
            idKalaLabel.Size = new System.Drawing.Size(40, 13);
            idKalaLabel.TabIndex = 5;
            idKalaLabel.Text = "نام کالا";
            // 
            // qualityLabel
            // 
            qualityLabel.AutoSize = true;
            qualityLabel.Location = new System.Drawing.Point(366, 72);
            qualityLabel.Name = "qualityLabel";
            qualityLabel.Size = new System.Drawing.Size(35, 13);
            qualityLabel.TabIndex = 7;
            qualityLabel.Text = "کیفیت";
            // 
            // idcompanyLabel
            // 
            idcompanyLabel.AutoSize = true;
            idcompanyLabel.Location = new System.Drawing.Point(366, 20);
            idcompanyLabel.Name = "idcompanyLabel";
            idcompanyLabel.Size = new System.Drawing.Size(52, 13);
            idcompanyLabel.TabIndex = 3;
            idcompanyLabel.Text = "نام شرکت";
            // 
            // qualityTextBox
            // 
            this.qualityTextBox.Location = new System.Drawing.Point(160, 69);
            this.qualityTextBox.Name = "qualityTextBox";
            this.qualityTextBox.Size = new System.Drawing.Size(200, 20);
            this.qualityTextBox.TabIndex = 8;
            // 
            // cmbCompany
            // 
            this.cmbCompany.DataSource = this.companyBindingSource;
            this.cmbCompany.DisplayMember = "name";
            this.cmbCompany.FormattingEnabled = true;
            this.cmbCompany.Location = new System.Drawing.Point(160, 17);
            this.cmbCompany.Name = "cmbCompany";
            this.cmbCompany.Size = new System.Drawing.Size(200, 21);
            this.cmbCompany.TabIndex = 9;
            this.cmbCompany.ValueMember = "idcompany";
            // 
            // companyBindingSource
            // 
            this.companyBindingSource.DataMember = "Company";
            this.companyBindingSource.DataSource = this.monagheseDataSet;
            // 
            // monagheseDataSet
            // 
            this.monagheseDataSet.DataSetName = "monagheseDataSet";
            this.monagheseDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // cmbKala
            // 
            this.cmbKala.DataSource = this.kalaBindingSource;
            this.cmbKala.DisplayMember = "name";
            this.cmbKala.FormattingEnabled = true;
            this.cmbKala.Location = new System.Drawing.Point(160, 43);
            this.cmbKala.Name = "cmbKala";
            this.cmbKala.Size = new System.Drawing.Size(200, 21);
            this.cmbKala.TabIndex = 10;
            this.cmbKala.ValueMember = "idkala";
            // 
            // kalaBindingSource
            // 
            this.kalaBindingSource.DataMember = "Kala";
            this.kalaBindingSource.DataSource = this.monagheseDataSet;
            // 
            // btnCancel
            // 
            this.btnCancel.Image = ((System.Drawing.Image)(resources.GetObject("btnCancel.Image")));
            this.btnCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnCancel.Location = new System.Drawing.Point(12, 292);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 25);
            this.btnCancel.TabIndex = 66;
            this.btnCancel.Text = "خروج";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnInsert
            // 
            this.btnInsert.Image = ((System.Drawing.Image)(resources.GetObject("btnInsert.Image")));
            this.btnInsert.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnInsert.Location = new System.Drawing.Point(93, 292);
            this.btnInsert.Name = "btnInsert";
            this.btnInsert.Size = new System.Drawing.Size(75, 25);
            this.btnInsert.TabIndex = 65;
            this.btnInsert.Text = "ثبت";
            this.btnInsert.UseVisualStyleBackColor = true;
            this.btnInsert.Click += new System.EventHandler(this.btnInsert_Click);
            // 
            // dataGridView1
            // 
            this.dataGridView1.AutoGenerateColumns = false;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.idKalaCompanyDataGridViewTextBoxColumn,
            this.idcompanyDataGridViewTextBoxColumn,
            this.idKalaDataGridViewTextBoxColumn,
            this.qualityDataGridViewTextBoxColumn,
            this.Column1,
            this.Column2});
            this.dataGridView1.DataSource = this.kalaCompanyBindingSource;
            this.dataGridView1.Location = new System.Drawing.Point(12, 100);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.Size = new System.Drawing.Size(403, 186);
            this.dataGridView1.TabIndex = 67;
            this.dataGridView1.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellContentClick);
            // 
            // idKalaCompanyDataGridViewTextBoxColumn
            // 
            this.idKalaCompanyDataGridViewTextBoxColumn.DataPropertyName = "idKalaCompany";
            this.idKalaCompanyDataGridViewTextBoxColumn.HeaderText = "idKalaCompany";
            this.idKalaCompanyDataGridViewTextBoxColumn.Name = "idKalaCompanyDataGridViewTextBoxColumn";
            this.idKalaCompanyDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // idcompanyDataGridViewTextBoxColumn
            // 
            this.idcompanyDataGridViewTextBoxColumn.DataPropertyName = "idcompany";
            this.idcompanyDataGridViewTextBoxColumn.HeaderText = "idcompany";
            this.idcompanyDataGridViewTextBoxColumn.Name = "idcompanyDataGridViewTextBoxColumn";
            // 
            // idKalaDataGridViewTextBoxColumn
            // 
            this.idKalaDataGridViewTextBoxColumn.DataPropertyName = "idKala";
            this.idKalaDataGridViewTextBoxColumn.HeaderText = "idKala";
            this.idKalaDataGridViewTextBoxColumn.Name = "idKalaDataGridViewTextBoxColumn";
            // 
            // qualityDataGridViewTextBoxColumn
            // 
            this.qualityDataGridViewTextBoxColumn.DataPropertyName = "Quality";
            this.qualityDataGridViewTextBoxColumn.HeaderText = "Quality";
            this.qualityDataGridViewTextBoxColumn.Name = "qualityDataGridViewTextBoxColumn";
            // 
            // Column1
            // 
            this.Column1.DataPropertyName = "idKalaCompany";
            this.Column1.HeaderText = "ویرایش";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.Text = "update";
            this.Column1.UseColumnTextForButtonValue = true;
            // 
            // Column2
            // 
            this.Column2.DataPropertyName = "idKalaCompany";
            this.Column2.HeaderText = "حذف";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            this.Column2.Text = "delete";
            this.Column2.UseColumnTextForButtonValue = true;
            // 
            // kalaCompanyBindingSource
            // 
            this.kalaCompanyBindingSource.DataMember = "KalaCompany";
            this.kalaCompanyBindingSource.DataSource = this.monagheseDataSet;
            // 
            // companyTableAdapter
            // 
            this.companyTableAdapter.ClearBeforeFill = true;
            // 
            // kalaTableAdapter
            // 
            this.kalaTableAdapter.ClearBeforeFill = true;
            // 
            // kalaCompanyTableAdapter
            // 
            this.kalaCompanyTableAdapter.ClearBeforeFill = true;
            // 
            // KalaCompany
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(428, 329);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnInsert);
            this.Controls.Add(this.cmbKala);
            this.Controls.Add(this.cmbCompany);
            this.Controls.Add(idcompanyLabel);
            this.Controls.Add(idKalaLabel);
            this.Controls.Add(qualityLabel);
            this.Controls.Add(this.qualityTextBox);
            this.Name = "KalaCompany";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Text = "کالاهای شرکت ها";
            this.Load += new System.EventHandler(this.KalaCompany_Load);
            ((System.ComponentModel.ISupportInitialize)(this.companyBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.monagheseDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kalaBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kalaCompanyBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.TextBox qualityTextBox;
        private System.Windows.Forms.ComboBox cmbCompany;
        private System.Windows.Forms.ComboBox cmbKala;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnInsert;
        private System.Windows.Forms.DataGridView dataGridView1;
        private monagheseDataSet monagheseDataSet;
        private System.Windows.Forms.BindingSource companyBindingSource;
        private monaghese.monagheseDataSetTableAdapters.CompanyTableAdapter companyTableAdapter;
        private System.Windows.Forms.BindingSource kalaBindingSource;
        private monaghese.monagheseDataSetTableAdapters.KalaTableAdapter kalaTableAdapter;
        private System.Windows.Forms.BindingSource kalaCompanyBindingSource;
        private monaghese.monagheseDataSetTableAdapters.KalaCompanyTableAdapter kalaCompanyTableAdapter;
        private System.Windows.Forms.DataGridViewTextBoxColumn idKalaCompanyDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn idcompanyDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn idKalaDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn qualityDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewButtonColumn Column1;
        private System.Windows.Forms.DataGridViewButtonColumn Column2;
    }
}
