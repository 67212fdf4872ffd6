/*
 * Lists, adds, edits and deletes KalaCompany rows, each linking a company, a kala and a quality
 * text. On load, three table adapters fill the dataset tables that the two combo boxes and the
 * grid are bound to. Insert, update and delete send their own SQL through one shared connection
 * and command, close the connection in finally, then refill KalaCompany so the grid shows the
 * database rows again.
 */
using System;
using System.Windows.Forms;


namespace monaghese
{
    public partial class KalaCompany : Form
    {
        #region property
        /// <summary>
        /// Built when the form is constructed; if the named config entry is absent, the lookup
        /// yields null and construction fails.
        /// </summary>
        System.Data.SqlClient.SqlConnection connection = new System.Data.SqlClient.SqlConnection(System.Configuration.ConfigurationManager.ConnectionStrings["monagheseConnectionString"].ConnectionString);
        /// <summary>
        /// Reused by all three writes, so each handler sets its own connection and text and clears
        /// the parameters before adding new ones.
        /// </summary>
        System.Data.SqlClient.SqlCommand command = new System.Data.SqlClient.SqlCommand();
        #endregion

        #region method
        public KalaCompany()
        {
            InitializeComponent();
        }

        private void KalaCompany_Load(object sender, EventArgs e)
        {
            // ClearBeforeFill is true on every adapter, so this and each later refill replace the
            // table's rows instead of appending them.
            this.kalaCompanyTableAdapter.Fill(this.monagheseDataSet.KalaCompany);
            this.kalaTableAdapter.Fill(this.monagheseDataSet.Kala);
            this.companyTableAdapter.Fill(this.monagheseDataSet.Company);
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnInsert_Click(object sender, EventArgs e)
        {
            if (this.cmbCompany.SelectedValue == null || this.cmbKala.SelectedValue == null)
                return;
            // Opened only for this command and closed in finally, because the same connection is
            // opened again by the grid handler and opening an open connection throws.
            connection.Open();
            try
            {
            command.Connection = connection;
            command.CommandText =@"INSERT INTO KalaCompany
                      (idcompany, idKala, Quality)
            VALUES(@idcompany, @idKala, @Quality)";
            command.Parameters.Clear();
            // SelectedValue comes from the combo's ValueMember, idcompany. Its value is null when
            // the Company table is empty or nothing is selected, and the insert then returns above.
            command.Parameters.AddWithValue("@idcompany", this.cmbCompany.SelectedValue.ToString());
            command.Parameters.AddWithValue("@idKala", this.cmbKala.SelectedValue.ToString());
            // The quality text is sent exactly as typed, an empty box included.
            command.Parameters.AddWithValue("@Quality", this.qualityTextBox.Text);
            // The count of affected rows; the message shows only when at least one row was
            // written.
            int i = command.ExecuteNonQuery();
            if (i > 0)
            {
                MessageBox.Show("اطلاعات با موفقیت به ثبت رسید");
            }
            }
            finally
            {
                connection.Close();
            }
            // Reached only when the insert did not throw; the refill shows the new row together
            // with its id.
            this.qualityTextBox.Text = "";
            this.kalaCompanyTableAdapter.Fill(this.monagheseDataSet.KalaCompany);
        }

        private void dataGridView1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Column1 and Column2 set UseColumnTextForButtonValue, so a button cell's value is its
            // Text, "update" or "delete". These literals must match that Text, and a click on any
            // other cell falls through both branches. A row with no id yet, such as the new row at
            // the bottom, has no record to change.
            if (!(dataGridView1.CurrentRow.Cells[0].Value is int))
                return;
            if (dataGridView1.CurrentCell.Value.ToString()=="delete")
            {
                connection.Open();
                try
                {
                command.Connection=connection;
                // The row is chosen by its id alone, read from cell 0.
                command.CommandText = "DELETE FROM KalaCompany\r\n                WHERE(idKalaCompany = @idKalaCompany)";
                command.Parameters.Clear();
                command.Parameters.AddWithValue("@idKalaCompany", dataGridView1.CurrentRow.Cells[0].Value.ToString());
                int i = command.ExecuteNonQuery();
                if (i > 0)
                {
                    MessageBox.Show("اطلاعات با موفقیت حذف شد");
                }
                }
                finally
                {
                    connection.Close();
                }
                // Reloads the whole table, so edits typed into other grid rows and not yet saved
                // are lost.
                this.kalaCompanyTableAdapter.Fill(this.monagheseDataSet.KalaCompany);
             }
            else
                if (dataGridView1.CurrentCell.Value.ToString() == "update")
                {
                    connection.Open();
                    try
                    {
                    command.Connection = connection;
                    command.CommandText =@"UPDATE KalaCompany
                SET idcompany = @idcompany, idKala = @idKala, Quality = @Quality WHERE (idKalaCompany = @idKalaCompany)";
                    command.Parameters.Clear();
                    // Cells 1 to 3 follow the grid's column order (idcompany, idKala, Quality), so
                    // whatever was typed into those cells of the current row is written back.
                    command.Parameters.AddWithValue("@idcompany", dataGridView1.CurrentRow.Cells[1].Value.ToString());
                    command.Parameters.AddWithValue("@idKala", dataGridView1.CurrentRow.Cells[2].Value.ToString());
                    command.Parameters.AddWithValue("@Quality", dataGridView1.CurrentRow.Cells[3].Value.ToString());
                    command.Parameters.AddWithValue("@idKalaCompany", dataGridView1.CurrentRow.Cells[0].Value.ToString());
                    int i = command.ExecuteNonQuery();
                    if (i > 0)
                    {
                        MessageBox.Show("اطلاعات با موفقیت ویرایش شد");
                    }
                    }
                    finally
                    {
                        connection.Close();
                    }
                    // Reloads the table so the grid matches what the database now holds.
                    this.kalaCompanyTableAdapter.Fill(this.monagheseDataSet.KalaCompany);
                }
        }
        #endregion
    }
}
