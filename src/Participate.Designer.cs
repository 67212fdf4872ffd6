using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace monaghese
{
    partial class Participate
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

        #region کد طراحی فرم

        /// <summary>
        /// این متد پشتیبان طراحی فرم است
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.Label idCompanyLabel;
            System.Windows.Forms.Label idmonagheseLabel;
            System.Windows.Forms.Label numberLabel;
            System.Windows.Forms.Label qualityLabel;
            System.Windows.Forms.Label validationLabel;
            System.Windows.Forms.Label locationLabel;
            System.Windows.Forms.Label priceLabel;
            System.Windows.Forms.Label datetimeLabel;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Participate));
            this.numberTextBox = new System.Windows.Forms.TextBox();
            this.qualityTextBox = new System.Windows.Forms.TextBox();
            this.validationTextBox = new System.Windows.Forms.TextBox();
            this.locationTextBox = new System.Windows.Forms.TextBox();
            this.priceTextBox = new System.Windows.Forms.TextBox();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.idParticipateDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.idCompanyDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.idmonagheseDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.numberDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.qualityDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.validationDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.locationDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.priceDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.datetimeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column1 = new System.Windows.Forms.DataGridViewButtonColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewButtonColumn();
            this.participateBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.monagheseDataSet = new monagheseDataSet();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnInsert = new System.Windows.Forms.Button();
            this.cmbMonaghese = new System.Windows.Forms.ComboBox();
            this.monagheseBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.cmbCompany = new System.Windows.Forms.ComboBox();
            this.companyBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.companyTableAdapter = new monaghese.monagheseDataSetTableAdapters.CompanyTableAdapter();
            this.monagheseTableAdapter = new monaghese.monagheseDataSetTableAdapters.monagheseTableAdapter();
            this.txtDate = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.participateTableAdapter = new monaghese.monagheseDataSetTableAdapters.ParticipateTableAdapter();
            this.label2 = new System.Windows.Forms.Label();
            idCompanyLabel = new System.Windows.Forms.Label();
            idmonagheseLabel = new System.Windows.Forms.Label();
            numberLabel = new System.Windows.Forms.Label();
            qualityLabel = new System.Windows.Forms.Label();
            validationLabel = new System.Windows.Forms.Label();
            locationLabel = new System.Windows.Forms.Label();
            priceLabel = new System.Windows.Forms.Label();
            datetimeLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.participateBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.monagheseDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.monagheseBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.companyBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // idCompanyLabel
            // 
            idCompanyLabel.AutoSize = true;
            idCompanyLabel.Location = new System.Drawing.Point(459, 16);
            idCompanyLabel.Name = "idCompanyLabel";
            idCompanyLabel.Size = new System.Drawing.Size(52, 13);
            idCompanyLabel.TabIndex = 3;
            idCompanyLabel.Text = "نام شرکت";
            // 
            // idmonagheseLabel
            // 
            idmonagheseLabel.AutoSize = true;
            idmonagheseLabel.Location = new System.Drawing.Point(459, 42);
            idmonagheseLabel.Name = "idmonagheseLabel";
            idmonagheseLabel.Size = new System.Drawing.Size(72, 13);
            idmonagheseLabel.TabIndex = 5;
            idmonagheseLabel.Text = "شماره مناقصه";
            // 
            // numberLabel
            // 
            numberLabel.AutoSize = true;
            numberLabel.Location = new System.Drawing.Point(459, 68);
            numberLabel.Name = "numberLabel";
            numberLabel.Size = new System.Drawing.Size(50, 13);
            numberLabel.TabIndex = 7;
            numberLabel.Text = "تعداد کالا";
            // 
            // qualityLabel
            // 
            qualityLabel.AutoSize = true;
            qualityLabel.Location = new System.Drawing.Point(459, 94);
            qualityLabel.Name = "qualityLabel";
            qualityLabel.Size = new System.Drawing.Size(35, 13);
            qualityLabel.TabIndex = 9;
            qualityLabel.Text = "کیفیت";
            // 
            // validationLabel
            // 
            validationLabel.AutoSize = true;
            validationLabel.Location = new System.Drawing.Point(459, 120);
            validationLabel.Name = "validationLabel";
            validationLabel.Size = new System.Drawing.Size(34, 13);
            validationLabel.TabIndex = 11;
            validationLabel.Text = "اعتبار";
            // 
            // locationLabel
            // 
            locationLabel.AutoSize = true;
            locationLabel.Location = new System.Drawing.Point(459, 146);
            locationLabel.Name = "locationLabel";
            locationLabel.Size = new System.Drawing.Size(57, 13);
            locationLabel.TabIndex = 13;
            locationLabel.Text = "محل تحویل";
            // 
            // priceLabel
            // 
            priceLabel.AutoSize = true;
            priceLabel.Location = new System.Drawing.Point(459, 172);
            priceLabel.Name = "priceLabel";
            priceLabel.Size = new System.Drawing.Size(30, 13);
            priceLabel.TabIndex = 15;
            priceLabel.Text = "قیمت";
            // 
            // datetimeLabel
            // 
            datetimeLabel.AutoSize = true;
            datetimeLabel.Location = new System.Drawing.Point(459, 199);
            datetimeLabel.Name = "datetimeLabel";
            datetimeLabel.Size = new System.Drawing.Size(59, 13);
            datetimeLabel.TabIndex = 17;
            datetimeLabel.Text = "زمان تحویل";
            // 
            // numberTextBox
            // 
            this.numberTextBox.Location = new System.Drawing.Point(253, 65);
            this.numberTextBox.Name = "numberTextBox";
            this.numberTextBox.Size = new System.Drawing.Size(200, 20);
            this.numberTextBox.TabIndex = 8;
            // 
            // qualityTextBox
            // 
            this.qualityTextBox.Location = new System.Drawing.Point(253, 91);
            this.qualityTextBox.Name = "qualityTextBox";
            this.qualityTextBox.Size = new System.Drawing.Size(200, 20);
            this.qualityTextBox.TabIndex = 10;
            // 
            // validationTextBox
            // 
            this.validationTextBox.Location = new System.Drawing.Point(253, 117);
            this.validationTextBox.Name = "validationTextBox";
            this.validationTextBox.Size = new System.Drawing.Size(200, 20);
            this.validationTextBox.TabIndex = 12;
            // 
            // locationTextBox
            // 
            this.locationTextBox.Location = new System.Drawing.Point(253, 143);
            this.locationTextBox.Name = "locationTextBox";
            this.locationTextBox.Size = new System.Drawing.Size(200, 20);
            this.locationTextBox.TabIndex = 14;
            // 
            // priceTextBox
            // 
            this.priceTextBox.Location = new System.Drawing.Point(253, 169);
            this.priceTextBox.Name = "priceTextBox";
            this.priceTextBox.Size = new System.Drawing.Size(200, 20);
            this.priceTextBox.TabIndex = 16;
            // 
            // dataGridView1
            // 
            this.dataGridView1.AutoGenerateColumns = false;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.idParticipateDataGridViewTextBoxColumn,
            this.idCompanyDataGridViewTextBoxColumn,
            this.idmonagheseDataGridViewTextBoxColumn,
            this.numberDataGridViewTextBoxColumn,
            this.qualityDataGridViewTextBoxColumn,
            this.validationDataGridViewTextBoxColumn,
            this.locationDataGridViewTextBoxColumn,
            this.priceDataGridViewTextBoxColumn,
            this.datetimeDataGridViewTextBoxColumn,
            this.Column1,
            this.Column2});
            this.dataGridView1.DataSource = this.participateBindingSource;
            this.dataGridView1.Location = new System.Drawing.Point(15, 222);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.Size = new System.Drawing.Size(498, 218);
            this.dataGridView1.TabIndex = 19;
            this.dataGridView1.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellContentClick);
            // 
            // idParticipateDataGridViewTextBoxColumn
            // 
            this.idParticipateDataGridViewTextBoxColumn.DataPropertyName = "idParticipate";
            this.idParticipateDataGridViewTextBoxColumn.HeaderText = "idParticipate";
            this.idParticipateDataGridViewTextBoxColumn.Name = "idParticipateDataGridViewTextBoxColumn";
            this.idParticipateDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // idCompanyDataGridViewTextBoxColumn
            // 
            this.idCompanyDataGridViewTextBoxColumn.DataPropertyName = "idCompany";
            this.idCompanyDataGridViewTextBoxColumn.HeaderText = "idCompany";
            this.idCompanyDataGridViewTextBoxColumn.Name = "idCompanyDataGridViewTextBoxColumn";
            // 
            // idmonagheseDataGridViewTextBoxColumn
            // 
            this.idmonagheseDataGridViewTextBoxColumn.DataPropertyName = "idmonaghese";
            this.idmonagheseDataGridViewTextBoxColumn.HeaderText = "idmonaghese";
            this.idmonagheseDataGridViewTextBoxColumn.Name = "idmonagheseDataGridViewTextBoxColumn";
            // 
            // numberDataGridViewTextBoxColumn
            // 
            this.numberDataGridViewTextBoxColumn.DataPropertyName = "number";
            this.numberDataGridViewTextBoxColumn.HeaderText = "number";
            this.numberDataGridViewTextBoxColumn.Name = "numberDataGridViewTextBoxColumn";
            // 
            // qualityDataGridViewTextBoxColumn
            // 
            this.qualityDataGridViewTextBoxColumn.DataPropertyName = "Quality";
            this.qualityDataGridViewTextBoxColumn.HeaderText = "Quality";
            this.qualityDataGridViewTextBoxColumn.Name = "qualityDataGridViewTextBoxColumn";
            // 
            // validationDataGridViewTextBoxColumn
            // 
            this.validationDataGridViewTextBoxColumn.DataPropertyName = "Validation";
            this.validationDataGridViewTextBoxColumn.HeaderText = "Validation";
            this.validationDataGridViewTextBoxColumn.Name = "validationDataGridViewTextBoxColumn";
            // 
            // locationDataGridViewTextBoxColumn
            // 
            this.locationDataGridViewTextBoxColumn.DataPropertyName = "location";
            this.locationDataGridViewTextBoxColumn.HeaderText = "location";
            this.locationDataGridViewTextBoxColumn.Name = "locationDataGridViewTextBoxColumn";
            // 
            // priceDataGridViewTextBoxColumn
            // 
            this.priceDataGridViewTextBoxColumn.DataPropertyName = "price";
            this.priceDataGridViewTextBoxColumn.HeaderText = "price";
            this.priceDataGridViewTextBoxColumn.Name = "priceDataGridViewTextBoxColumn";
            // 
            // datetimeDataGridViewTextBoxColumn
            // 
            this.datetimeDataGridViewTextBoxColumn.DataPropertyName = "datetime";
            this.datetimeDataGridViewTextBoxColumn.HeaderText = "datetime";
            this.datetimeDataGridViewTextBoxColumn.Name = "datetimeDataGridViewTextBoxColumn";
            // 
            // Column1
            // 
            this.Column1.DataPropertyName = "idParticipate";
            this.Column1.HeaderText = "ویرایش";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.Text = "update";
            this.Column1.UseColumnTextForButtonValue = true;
            // 
            // Column2
            // 
            this.Column2.DataPropertyName = "idParticipate";
            this.Column2.HeaderText = "حذف";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            this.Column2.Text = "delete";
            this.Column2.UseColumnTextForButtonValue = true;
            // 
            // participateBindingSource
            // 
            this.participateBindingSource.DataMember = "Participate";
            this.participateBindingSource.DataSource = this.monagheseDataSet;
            // 
            // monagheseDataSet
            // 
            this.monagheseDataSet.DataSetName = "monagheseDataSet";
            this.monagheseDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // btnCancel
            // 
            this.btnCancel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnCancel.BackgroundImage")));
            this.btnCancel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnCancel.Location = new System.Drawing.Point(12, 445);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.btnCancel.Size = new System.Drawing.Size(75, 25);
            this.btnCancel.TabIndex = 66;
            this.btnCancel.Text = "خروج";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnInsert
            // 
            this.btnInsert.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnInsert.BackgroundImage")));
            this.btnInsert.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnInsert.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnInsert.Location = new System.Drawing.Point(93, 445);
            this.btnInsert.Name = "btnInsert";
            this.btnInsert.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.btnInsert.Size = new System.Drawing.Size(75, 25);
            this.btnInsert.TabIndex = 65;
            this.btnInsert.Text = "ثبت";
            this.btnInsert.UseVisualStyleBackColor = true;
            this.btnInsert.Click += new System.EventHandler(this.btnInsert_Click);
            // 
            // cmbMonaghese
            // 
            this.cmbMonaghese.DataSource = this.monagheseBindingSource;
            this.cmbMonaghese.DisplayMember = "idmonaghese";
            this.cmbMonaghese.FormattingEnabled = true;
            this.cmbMonaghese.Location = new System.Drawing.Point(253, 39);
            this.cmbMonaghese.Name = "cmbMonaghese";
            this.cmbMonaghese.Size = new System.Drawing.Size(200, 21);
            this.cmbMonaghese.TabIndex = 68;
            this.cmbMonaghese.ValueMember = "idmonaghese";
            // 
            // monagheseBindingSource
            // 
            this.monagheseBindingSource.DataMember = "monaghese";
            this.monagheseBindingSource.DataSource = this.monagheseDataSet;
            // 
            // cmbCompany
            // 
            this.cmbCompany.DataSource = this.companyBindingSource;
            this.cmbCompany.DisplayMember = "name";
            this.cmbCompany.FormattingEnabled = true;
            this.cmbCompany.Location = new System.Drawing.Point(253, 13);
            this.cmbCompany.Name = "cmbCompany";
            this.cmbCompany.Size = new System.Drawing.Size(200, 21);
            this.cmbCompany.TabIndex = 69;
            this.cmbCompany.ValueMember = "idcompany";
            // 
            // companyBindingSource
            // 
            this.companyBindingSource.DataMember = "Company";
            this.companyBindingSource.DataSource = this.monagheseDataSet;
            // 
            // companyTableAdapter
            // 
            this.companyTableAdapter.ClearBeforeFill = true;
            // 
            // monagheseTableAdapter
            // 
            this.monagheseTableAdapter.ClearBeforeFill = true;
            // 
            // txtDate
            // 
            this.txtDate.Location = new System.Drawing.Point(253, 196);
            this.txtDate.Name = "txtDate";
            this.txtDate.Size = new System.Drawing.Size(200, 20);
            this.txtDate.TabIndex = 70;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(229, 199);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(23, 13);
            this.label1.TabIndex = 71;
            this.label1.Text = "روز";
            // 
            // participateTableAdapter
            // 
            this.participateTableAdapter.ClearBeforeFill = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(93, 94);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(154, 13);
            this.label2.TabIndex = 72;
            this.label2.Text = "کیفیت از سطح 5  تا 1 می باشد. ";
            // 
            // Participate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(537, 474);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtDate);
            this.Controls.Add(this.cmbCompany);
            this.Controls.Add(this.cmbMonaghese);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnInsert);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(idCompanyLabel);
            this.Controls.Add(idmonagheseLabel);
            this.Controls.Add(numberLabel);
            this.Controls.Add(this.numberTextBox);
            this.Controls.Add(qualityLabel);
            this.Controls.Add(this.qualityTextBox);
            this.Controls.Add(validationLabel);
            this.Controls.Add(this.validationTextBox);
            this.Controls.Add(locationLabel);
            this.Controls.Add(this.locationTextBox);
            this.Controls.Add(priceLabel);
            this.Controls.Add(this.priceTextBox);
            this.Controls.Add(datetimeLabel);
            this.Name = "Participate";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Text = "شرکت در مناقصه";
            this.Load += new System.EventHandler(this.Participate_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.participateBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.monagheseDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.monagheseBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.companyBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox numberTextBox;
        private System.Windows.Forms.TextBox qualityTextBox;
        private System.Windows.Forms.TextBox validationTextBox;
        private System.Windows.Forms.TextBox locationTextBox;
        private System.Windows.Forms.TextBox priceTextBox;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnInsert;
        private System.Windows.Forms.ComboBox cmbMonaghese;
        private System.Windows.Forms.ComboBox cmbCompany;
        private monagheseDataSet monagheseDataSet;
        private System.Windows.Forms.BindingSource companyBindingSource;
        private monagheseDataSetTableAdapters.CompanyTableAdapter companyTableAdapter;
        private System.Windows.Forms.BindingSource monagheseBindingSource;
        private monagheseDataSetTableAdapters.monagheseTableAdapter monagheseTableAdapter;
        private System.Windows.Forms.TextBox txtDate;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.BindingSource participateBindingSource;
        private monagheseDataSetTableAdapters.ParticipateTableAdapter participateTableAdapter;
        private System.Windows.Forms.DataGridViewTextBoxColumn idParticipateDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn idCompanyDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn idmonagheseDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn numberDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn qualityDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn validationDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn locationDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn priceDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn datetimeDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewButtonColumn Column1;
        private System.Windows.Forms.DataGridViewButtonColumn Column2;
        private System.Windows.Forms.Label label2;
    }
}
