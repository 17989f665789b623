using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Brimeto.Ssi.Interfaces.Utilities.Frame;

namespace Brimeto.Ssi.Components.Controls.Frame
{
    /// <summary>
    /// Panel of a polygonal frame within the <see cref="FrameControl"/>: edits the vertex list, a
    /// row per vertex with its horizontal and vertical angle in radian as the frame holds them.
    /// </summary>
    public class FrameControlPolygonal : UserControl
    {
        private System.Windows.Forms.DataGridView dataGridViewVertices;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnHorizontal;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnVertical;
        private IFramePolygonal _frame;

        public FrameControlPolygonal(IFramePolygonal frame)
        {
            InitializeComponent();
            Frame = frame;
        }

        /// <summary>
        /// Gets or sets the frame the panel shows. Setting it shows the frame's vertices.
        /// </summary>
        public IFramePolygonal Frame
        {
            get { return _frame; }
            set
            {
                _frame = value;
                dataGridViewVertices.Rows.Clear();
                foreach (HaVaAngles vertex in value.VertexList)
                {
                    dataGridViewVertices.Rows.Add(vertex.HorizontalAngle, vertex.VerticalAngle);
                }
            }
        }

        /// <summary>
        /// Writes the rows into the frame as a whole list once the user leaves the table, so a
        /// vertex being typed is not checked half done. An empty cell gives an empty vertex, which
        /// the frame rejects.
        /// </summary>
        private void OnVerticesValidated(object sender, EventArgs e)
        {
            var vertices = new List<HaVaAngles>();
            foreach (DataGridViewRow row in dataGridViewVertices.Rows)
            {
                if (!row.IsNewRow)
                {
                    vertices.Add(new HaVaAngles(row.Cells[0].Value as double? ?? double.NaN, row.Cells[1].Value as double? ?? double.NaN));
                }
            }
            try
            {
                _frame.VertexList = vertices;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Frame Error");
            }
        }

        private void InitializeComponent()
        {
            this.dataGridViewVertices = new System.Windows.Forms.DataGridView();
            this.columnHorizontal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnVertical = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SuspendLayout();
            this.columnHorizontal.HeaderText = "Horizontal [rad]";
            this.columnHorizontal.Name = "columnHorizontal";
            this.columnHorizontal.ValueType = typeof(double);
            this.columnHorizontal.DefaultCellStyle.Format = "0.0000";
            this.columnVertical.HeaderText = "Vertical [rad]";
            this.columnVertical.Name = "columnVertical";
            this.columnVertical.ValueType = typeof(double);
            this.columnVertical.DefaultCellStyle.Format = "0.0000";
            this.dataGridViewVertices.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.columnHorizontal, this.columnVertical });
            this.dataGridViewVertices.Location = new System.Drawing.Point(0, 3);
            this.dataGridViewVertices.Name = "dataGridViewVertices";
            this.dataGridViewVertices.Size = new System.Drawing.Size(351, 150);
            this.dataGridViewVertices.TabIndex = 0;
            this.dataGridViewVertices.Validated += new System.EventHandler(this.OnVerticesValidated);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dataGridViewVertices);
            this.Name = "FrameControlPolygonal";
            this.Size = new System.Drawing.Size(354, 156);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
