// Stand-in for Aspose.Cells, which needs a paid licence key and cannot be had here: only the members
// that MergeProcess calls, reading and writing the cells with NPOI.
using System.Linq;

using NPOI.SS.UserModel;

namespace Aspose.Cells
{
	public class Cells
	{
		private readonly ISheet _sheet;

		internal Cells(ISheet sheet)
		{
			_sheet = sheet;
			Rows = new RowCollection(sheet);
		}

		public Cell this[int row, int column]
		{
			get { return new Cell(_sheet, row, column); }
		}

		public RowCollection Rows { get; private set; }
	}

	public class RowCollection
	{
		private readonly ISheet _sheet;

		internal RowCollection(ISheet sheet)
		{
			_sheet = sheet;
		}

		/// <summary>
		/// One past the last row that holds a value.
		/// </summary>
		public int Count
		{
			get
			{
				for (int row = _sheet.LastRowNum; row >= 0; row--)
				{
					IRow cells = _sheet.GetRow(row);
					if (cells != null && cells.Cells.Any(c => Cell.Text(c) != ""))
					{
						return row + 1;
					}
				}
				return 0;
			}
		}
	}

	public class Cell
	{
		private static readonly DataFormatter Formatter = new DataFormatter();

		private readonly ISheet _sheet;
		private readonly int _row;
		private readonly int _column;

		internal Cell(ISheet sheet, int row, int column)
		{
			_sheet = sheet;
			_row = row;
			_column = column;
		}

		/// <summary>
		/// The text the cell shows, formulas evaluated; "" for an empty or missing cell.
		/// </summary>
		public string StringValue
		{
			get
			{
				return Text(_sheet.GetRow(_row)?.GetCell(_column));
			}
		}

		internal static string Text(ICell cell)
		{
			if (cell == null)
			{
				return "";
			}
			IFormulaEvaluator evaluator = cell.CellType == CellType.Formula
				? cell.Sheet.Workbook.GetCreationHelper().CreateFormulaEvaluator()
				: null;
			return Formatter.FormatCellValue(cell, evaluator) ?? "";
		}

		public void PutValue(string value)
		{
			GetOrCreate().SetCellValue(value);
		}

		public void PutValue(int value)
		{
			GetOrCreate().SetCellValue(value);
		}

		public void SetStyle(Style style)
		{
			IFont font = _sheet.Workbook.CreateFont();
			font.IsBold = style.Font.IsBold;
			ICellStyle cellStyle = _sheet.Workbook.CreateCellStyle();
			cellStyle.SetFont(font);
			GetOrCreate().CellStyle = cellStyle;
		}

		private ICell GetOrCreate()
		{
			IRow row = _sheet.GetRow(_row) ?? _sheet.CreateRow(_row);
			return row.GetCell(_column) ?? row.CreateCell(_column);
		}
	}

	public class Style
	{
		public Style()
		{
			Font = new Font();
		}

		public Font Font { get; private set; }
	}

	public class Font
	{
		public bool IsBold { get; set; }
	}
}
