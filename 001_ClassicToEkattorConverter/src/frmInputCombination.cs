using System;
using System.Data;
using System.IO;
using System.Windows.Forms;

namespace ClassicToEkattorConverter
{
    /// <summary>
    /// Edits CharCombination.xml, the table that Classic2Ekattor.FindChar reads. Its rows are shown
    /// in a grid where rows can be added and edited, and Save writes the table back to the same
    /// file, so FindChar uses the new rows on its next call.
    /// </summary>
    public class frmInputCombination : Form
    {
        private DataSet ds = new DataSet();
        String fileName;

        private System.Windows.Forms.DataGridView dataGridView1;
        private Button btnSave;

        private System.ComponentModel.IContainer components = null;

        public frmInputCombination()
        {
            InitializeComponent();

            // The same file and path expression as FindChar.
            string path = Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath);
            fileName = path + "\\CharCombination.xml";
            ds.ReadXml(fileName);

            // The grid is filled by hand, not bound: under Mono a bound grid loses a row typed into
            // its blank last row.
            foreach (DataColumn column in ds.Tables[0].Columns)
            {
                dataGridView1.Columns.Add(column.ColumnName, column.ColumnName);
            }
            foreach (DataRow row in ds.Tables[0].Rows)
            {
                dataGridView1.Rows.Add(row.ItemArray);
            }
        }

        /// <summary>
        /// Ends the edit in progress, so a row still being typed is saved too, puts the grid's rows
        /// back into the table in grid order, leaving out the blank last row, and writes the whole
        /// table over CharCombination.xml.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            dataGridView1.EndEdit();
            ds.Tables[0].Rows.Clear();
            foreach (DataGridViewRow row in dataGridView1.Rows)
            {
                if (!row.IsNewRow)
                {
                    ds.Tables[0].Rows.Add(row.Cells[0].Value, row.Cells[1].Value);
                }
            }
            ds.WriteXml(fileName);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing && components != null )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.btnSave = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridView1
            // 
            this.dataGridView1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Location = new System.Drawing.Point(12, 12);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.Size = new System.Drawing.Size(276, 300);
            this.dataGridView1.TabIndex = 0;
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.Location = new System.Drawing.Point(213, 322);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 1;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // frmInputCombination
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(300, 357);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.dataGridView1);
            this.Name = "frmInputCombination";
            this.Text = "Input Combination";
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

    }
}
