/*
 * Keeps the Participate table in step with the form. The Load handler fills three tables of the
 * typed dataset: Participate feeds the grid, and monaghese and Company feed the two combo boxes.
 * The insert button and the grid's update and delete buttons each run one parameterized SQL
 * statement on a connection and command shared by the whole form. Each write opens the connection,
 * runs inside try/finally so the connection is closed even when the statement throws, and then
 * refills Participate so the grid shows the database's rows.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace monaghese
{
    public partial class Participate : Form
    {
        /// <summary>
        /// One connection for the form's lifetime, opened and closed around each write rather than
        /// held open.
        /// </summary>
        SqlConnection connection = new SqlConnection(System.Configuration.ConfigurationManager.ConnectionStrings["monagheseConnectionString"].ConnectionString);
        /// <summary>
        /// Reused by every handler, so each one resets Connection, CommandText and Parameters
        /// before executing.
        /// </summary>
        SqlCommand command = new SqlCommand();

        public Participate()
        {
            InitializeComponent();
        }

        private void Participate_Load(object sender, EventArgs e)
        {
            // The adapters clear each table before filling it. Filling monaghese and Company is
            // what gives the combo boxes their items.
            this.participateTableAdapter.Fill(this.monagheseDataSet.Participate);
            this.monagheseTableAdapter.Fill(this.monagheseDataSet.monaghese);
            this.companyTableAdapter.Fill(this.monagheseDataSet.Company);

        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void dataGridView1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // The button cell's value is the text set by UseColumnTextForButtonValue ("update" or
            // "delete"), so the branch is chosen by that text; clicks on any other cell match
            // neither and do nothing, as does a row with no id yet, such as the new row at the bottom.
            if (!(dataGridView1.CurrentRow.Cells[0].Value is int))
                return;
            // The button columns bind to idParticipate but set UseColumnTextForButtonValue, so the
            // cell's value is the button text.
            string cellValue = Convert.ToString(dataGridView1.CurrentCell.Value);
            if (cellValue == "delete")
            {
                connection.Open();
                try
                {
                command.Connection = connection;
                command.CommandText = @"DELETE FROM Participate 
                WHERE(idParticipate = @idParticipate)";
                // Parameters from an earlier insert, update or delete would otherwise still be
                // attached and clash with the ones added below.
                command.Parameters.Clear();
                command.Parameters.AddWithValue("@idParticipate", dataGridView1.CurrentRow.Cells[0].Value.ToString());
                // A result of zero, when the row is already gone, shows no message but still
                // refreshes the grid.
                int n = command.ExecuteNonQuery();
                if (n > 0)
                {
                    MessageBox.Show("اطلاعات با موفقیت حذف شد");
                }
                }
                finally
                {
                    connection.Close();
                }
                // If ExecuteNonQuery threw, the finally block has closed the connection, the
                // exception propagates, and this refill is skipped.
                this.participateTableAdapter.Fill(this.monagheseDataSet.Participate);
            }
            else
            {
               if (cellValue == "update")
                {
                    connection.Open();
                    try
                    {
                    command.Connection = connection;
                    command.CommandText = @"UPDATE Participate
                SET idCompany = @idCompany, idmonaghese = @idmonaghese,
                number = @number,Quality = @Quality
                 ,Validation = @Validation,location = @location
                 ,price = @price,datetime = @datetime
                WHERE (idParticipate = @idParticipate)";
                    command.Parameters.Clear();
                    // Values come from the grid row's cells, not the text boxes, so whatever the
                    // user typed into that row is what gets written. Cells 1 to 8 follow the
                    // column order set in the designer: idCompany, idmonaghese, number, Quality,
                    // Validation, location, price, datetime.
                    command.Parameters.AddWithValue("@idCompany", dataGridView1.CurrentRow.Cells[1].Value.ToString());
                    command.Parameters.AddWithValue("@idmonaghese", dataGridView1.CurrentRow.Cells[2].Value.ToString());
                    command.Parameters.AddWithValue("@number", dataGridView1.CurrentRow.Cells[3].Value.ToString());
                    command.Parameters.AddWithValue("@Quality", dataGridView1.CurrentRow.Cells[4].Value.ToString());
                    command.Parameters.AddWithValue("@Validation", dataGridView1.CurrentRow.Cells[5].Value.ToString());
                    command.Parameters.AddWithValue("@location", dataGridView1.CurrentRow.Cells[6].Value.ToString());
                    command.Parameters.AddWithValue("@price", dataGridView1.CurrentRow.Cells[7].Value.ToString());
                    command.Parameters.AddWithValue("@datetime", dataGridView1.CurrentRow.Cells[8].Value.ToString());
                    // Cell 0 is idParticipate. It is read-only in the grid, so the WHERE clause
                    // targets the row the user clicked.
                    command.Parameters.AddWithValue("@idParticipate", dataGridView1.CurrentRow.Cells[0].Value.ToString());
                    int n = command.ExecuteNonQuery();
                    if (n > 0)
                    {
                        MessageBox.Show("اطلاعات با موفقیت ویرایش شد");
                    }
                    }
                    finally
                    {
                        connection.Close();
                    }
                    this.participateTableAdapter.Fill(this.monagheseDataSet.Participate);

                }
            }
           
        }

        /// <summary>
        /// Adds one Participate row from the combo boxes and text boxes, then clears the inputs and
        /// refreshes the grid.
        /// </summary>
        private void btnInsert_Click(object sender, EventArgs e)
        {
            // Nothing is stored while either picker is empty or has nothing selected.
            if (cmbCompany.SelectedValue == null || cmbMonaghese.SelectedValue == null)
                return;
            connection.Open();
            try
            {
            command.Connection = connection;
            command.CommandText = @"INSERT INTO Participate
                      (idCompany, idmonaghese, number, Quality, Validation, location, price, datetime)
            VALUES(@idCompany, @idmonaghese,
            @number, @Quality, @Validation, @location
            , @price, @datetime)";
            command.Parameters.Clear();
            // SelectedValue is the ValueMember column: idcompany for the company box and
            // idmonaghese for the other. The display text is not used.
            command.Parameters.AddWithValue("@idCompany", cmbCompany.SelectedValue.ToString());
            command.Parameters.AddWithValue("@idmonaghese", cmbMonaghese.SelectedValue.ToString());
            // Text box contents are sent as typed, with no parsing or range check here. An empty
            // box sends an empty string.
            command.Parameters.AddWithValue("@number", numberTextBox.Text);
            command.Parameters.AddWithValue("@Quality", qualityTextBox.Text);
            command.Parameters.AddWithValue("@Validation", validationTextBox.Text);
            command.Parameters.AddWithValue("@location", locationTextBox.Text);
            command.Parameters.AddWithValue("@price", priceTextBox.Text);
            command.Parameters.AddWithValue("@datetime", txtDate.Text);
            int n = command.ExecuteNonQuery();
            if (n > 0)
            {
                MessageBox.Show("اطلاعات با موفقیت به ثبت رسید");
            }
            }
            finally
            {
                connection.Close();
            }
            // Reached only after the insert returned. A thrown exception leaves the inputs filled
            // so they can be corrected and resubmitted.
            numberTextBox.Text = txtDate.Text = qualityTextBox.Text = validationTextBox.Text=locationTextBox.Text=priceTextBox.Text="";
            this.participateTableAdapter.Fill(this.monagheseDataSet.Participate);
        }
    }
}
