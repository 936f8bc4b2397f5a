// Stand-in for the outside grid column DataGridViewPercentageColumn (not served here): a column
// whose cells paint their value (a double from 0 to 1) as a bar with "NN%".
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DataGridViewPercentageColumn
{
    public class DataGridViewPercentageColumn : DataGridViewColumn
    {
        public DataGridViewPercentageColumn()
            : base(new DataGridViewPercentageCell())
        {
        }
    }

    public class DataGridViewPercentageCell : DataGridViewTextBoxCell
    {
        public override Type ValueType => typeof(double);

        protected override void Paint(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, int rowIndex,
            DataGridViewElementStates cellState, object value, object formattedValue, string errorText,
            DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts)
        {
            base.Paint(graphics, clipBounds, cellBounds, rowIndex, cellState, value, "", errorText, cellStyle,
                advancedBorderStyle, paintParts & ~DataGridViewPaintParts.ContentForeground);
            double percent = 0;
            if (value != null && value != DBNull.Value)
                percent = Math.Max(0, Math.Min(1, Convert.ToDouble(value)));
            Rectangle bar = new Rectangle(cellBounds.X + 2, cellBounds.Y + 3, (int)((cellBounds.Width - 5) * percent), cellBounds.Height - 7);
            graphics.FillRectangle(Brushes.LightGreen, bar);
            TextRenderer.DrawText(graphics, ((int)Math.Round(percent * 100)) + "%", cellStyle.Font, cellBounds,
                cellStyle.ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
        }
    }
}
