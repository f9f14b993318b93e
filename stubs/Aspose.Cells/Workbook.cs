// Stand-in for Aspose.Cells, which needs a paid licence key and cannot be had here: only the members
// that MergeProcess calls, reading and writing the files with NPOI.
using System;
using System.IO;
using System.Text;

using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;

namespace Aspose.Cells
{
	/// <summary>
	/// A workbook: a new one has one empty worksheet and is saved as .xls.
	/// </summary>
	public class Workbook
	{
		private readonly IWorkbook _book;

		public Workbook()
		{
			_book = new HSSFWorkbook();
			_book.CreateSheet("Sheet1");
		}

		/// <summary>
		/// Loads .xls or .xlsx; a .csv file is read as text into the first worksheet.
		/// </summary>
		public Workbook(string file)
		{
			if (Path.GetExtension(file).Equals(".csv", StringComparison.OrdinalIgnoreCase))
			{
				_book = new HSSFWorkbook();
				ReadCsv(File.ReadAllText(file), _book.CreateSheet("Sheet1"));
			}
			else
			{
				using (FileStream stream = File.OpenRead(file))
				{
					_book = WorkbookFactory.Create(stream);
				}
			}
		}

		public WorksheetCollection Worksheets
		{
			get { return new WorksheetCollection(_book); }
		}

		public void Save(string file)
		{
			using (FileStream stream = File.Create(file))
			{
				_book.Write(stream);
			}
		}

		/// <summary>
		/// Fields are split on commas and rows on line breaks; a field in double quotes may hold
		/// both, and "" inside it stands for one quote. Empty fields leave no cell.
		/// </summary>
		private static void ReadCsv(string text, ISheet sheet)
		{
			StringBuilder field = new StringBuilder();
			bool quoted = false;
			int row = 0;
			int col = 0;
			for (int i = 0; i < text.Length; i++)
			{
				char c = text[i];
				if (quoted)
				{
					if (c != '"')
					{
						field.Append(c);
					}
					else if (i + 1 < text.Length && text[i + 1] == '"')
					{
						field.Append(c);
						i++;
					}
					else
					{
						quoted = false;
					}
				}
				else if (c == '"')
				{
					quoted = true;
				}
				else if (c == ',')
				{
					PutField(sheet, row, col++, field);
				}
				else if (c == '\r' || c == '\n')
				{
					if (c == '\r' && i + 1 < text.Length && text[i + 1] == '\n')
					{
						i++;
					}
					PutField(sheet, row++, col, field);
					col = 0;
				}
				else
				{
					field.Append(c);
				}
			}
			PutField(sheet, row, col, field);
		}

		private static void PutField(ISheet sheet, int row, int col, StringBuilder field)
		{
			if (field.Length > 0)
			{
				new Cell(sheet, row, col).PutValue(field.ToString());
				field.Clear();
			}
		}
	}

	public class WorksheetCollection
	{
		private readonly IWorkbook _book;

		internal WorksheetCollection(IWorkbook book)
		{
			_book = book;
		}

		public Worksheet this[int index]
		{
			get { return new Worksheet(_book.GetSheetAt(index)); }
		}

		public Worksheet Add(string name)
		{
			return new Worksheet(_book.CreateSheet(name));
		}
	}

	public class Worksheet
	{
		internal Worksheet(ISheet sheet)
		{
			Cells = new Cells(sheet);
		}

		public Cells Cells { get; private set; }
	}
}
