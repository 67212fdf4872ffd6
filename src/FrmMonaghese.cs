/*
 * Shows the monaghese table in a grid and lets the user insert, update and delete its rows through
 * plain SQL commands. On load, two adapters fill two data sets: sdaMax computes MAX(idmonaghese) +
 * 1 into dsMax1 for the disabled id box, and the table adapter fills the grid. Each write handler
 * opens the one shared connection, runs the shared command, closes it in finally, then refills the
 * grid so it shows the database's current rows.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
namespace monaghese
{
    public partial class FrmMonaghese : Form
    {

        /// <summary>
        /// Shared by every handler. Each handler opens it and closes it before returning, so it is
        /// never left open between clicks.
        /// </summary>
        SqlConnection connection = new SqlConnection(System.Configuration.ConfigurationManager.ConnectionStrings["monagheseConnectionString"].ConnectionString);
        SqlCommand command = new SqlCommand();
        public FrmMonaghese()
        {
            InitializeComponent();
        }

        private void FrmMonaghese_Load(object sender, EventArgs e)
        {
            // On an empty table MAX returns NULL, so the computed next id is NULL rather than 1.
            sdaMax.Fill(dsMax1);
            this.monagheseTableAdapter.Fill(this.monagheseDataSet.monaghese);

        }

        private void dataGridView1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Grid button cells show "delete" or "update" because their columns use
            // UseColumnTextForButtonValue, so clicks on the data cells fall through both branches.
            // A row with no id yet, such as the new row at the bottom, has no record to change.
            if (!(dataGridView1.CurrentRow.Cells[0].Value is int))
                return;
            if (dataGridView1.CurrentCell.Value.ToString() == "delete")
            {
                connection.Open();
                try
                {
                command.Connection = connection;
                command.CommandText = @"DELETE FROM monaghese 
                WHERE(idmonaghese = @idmonaghese)";
                // The command object is reused, so parameters from the previous statement must be
                // removed before adding new ones.
                command.Parameters.Clear();
                // The id is taken from grid column 0, which the check above has already confirmed
                // holds an int.
                command.Parameters.AddWithValue("@idmonaghese", dataGridView1.CurrentRow.Cells[0].Value.ToString());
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
                // ClearBeforeFill is true on this adapter, so refilling replaces the grid's rows
                // instead of appending duplicates.
                this.monagheseTableAdapter.Fill(this.monagheseDataSet.monaghese);

            }
            else if (dataGridView1.CurrentCell.Value.ToString() == "update")
            {
                connection.Open();
                try
                {
                command.Connection = connection;
                command.CommandText = @"UPDATE monaghese
                SET Comment = @Comment, datemonaghese = @datemonaghese,
                dateErsal = @dateErsal,dateResult = @dateResult,type = @type
                WHERE (idmonaghese = @idmonaghese)";
                command.Parameters.Clear();
                // Cells 1 to 5 follow the designer's column order: Comment, datemonaghese,
                // dateErsal, dateResult, type. Reordering the grid columns changes which field
                // each parameter receives.
                command.Parameters.AddWithValue("@Comment", dataGridView1.CurrentRow.Cells[1].Value.ToString());
                // ToShortDateString sends the date as text in the current culture's short format,
                // with the time part dropped.
                command.Parameters.AddWithValue("@datemonaghese", ((DateTime)dataGridView1.CurrentRow.Cells[2].Value).ToShortDateString());
                command.Parameters.AddWithValue("@dateErsal", ((DateTime)dataGridView1.CurrentRow.Cells[3].Value).ToShortDateString());
                command.Parameters.AddWithValue("@dateResult", ((DateTime)dataGridView1.CurrentRow.Cells[4].Value).ToShortDateString());
                command.Parameters.AddWithValue("@type", dataGridView1.CurrentRow.Cells[5].Value.ToString());
                command.Parameters.AddWithValue("@idmonaghese", dataGridView1.CurrentRow.Cells[0].Value.ToString());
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
                this.monagheseTableAdapter.Fill(this.monagheseDataSet.monaghese);
            }

        }
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();

        }

        private void btnInsert_Click(object sender, EventArgs e)
        {
            connection.Open();
            try
            {
            command.Connection = connection;
            command.CommandText = @"INSERT INTO monaghese
            (Comment, datemonaghese, dateErsal, dateResult, type)
            VALUES(@Comment, @datemonaghese, @dateErsal, @dateResult, @type)";
            command.Parameters.Clear();
            command.Parameters.AddWithValue("@Comment", commentTextBox.Text);
            // Picker Text uses the Short format set in the designer. No idmonaghese value is
            // supplied by this insert.
            command.Parameters.AddWithValue("@datemonaghese", datemonagheseDateTimePicker.Text);
            command.Parameters.AddWithValue("@dateErsal", dateErsalDateTimePicker.Text);
            command.Parameters.AddWithValue("@dateResult", dateResultDateTimePicker.Text);
            command.Parameters.AddWithValue("@type", typeTextBox.Text);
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
            // Only the two text boxes are reset. The date pickers keep their values for the next
            // entry.
            commentTextBox.Text = typeTextBox.Text = "";
            this.monagheseTableAdapter.Fill(this.monagheseDataSet.monaghese);
            // Fill on this plain adapter appends rows, so the old next-id row is cleared first.
            // Otherwise the bound box would keep showing the stale first row.
            dsMax1.Clear();
            sdaMax.Fill(dsMax1);
        }
    }
}
