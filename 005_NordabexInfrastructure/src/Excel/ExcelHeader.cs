/*
 * Holds a column's type, header text and width as settable properties.
 */
namespace Nordabex.Infrastructure.Excel
{
    public class ExcelHeader
    {
        public ExcelColumType Type { get; set; }
        public string Text { get; set; }
        public int Width { get; set; }
    }
}
