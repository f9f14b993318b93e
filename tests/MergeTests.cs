/*
 * Runs the merge end to end through MainController.Execute on CSV files written to fresh temp
 * directories. Each run waits for the model's PropertyChanged, then reads the .xls output back
 * with NPOI. The checks cover the KW column, the hit count, bold headers and the "Text Frequency"
 * sheet. Other tests check FlatExcel's cleaning on its own, failure on a missing file, and that
 * operations other than merge throw. Parallel test runs are turned off for the whole assembly.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;

using ExcelMergeKeyWord.Source.Controller;
using ExcelMergeKeyWord.Source.Databean;
using ExcelMergeKeyWord.Source.Model;
using NPOI.SS.UserModel;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ExcelMergeKeyWord.Tests
{
	public class MergeTests
	{
		internal static string WriteFile(string name, params string[] lines)
		{
			// Each call makes its own GUID-named directory, so files and out.xls from different
			// tests never collide.
			string dir = Path.Combine(Path.GetTempPath(), "kwm-tests-" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(dir);
			string file = Path.Combine(dir, name);
			// Each string becomes one CSV row, ended by the platform line break; the CSV reader
			// accepts both \r\n and \n.
			File.WriteAllLines(file, lines);
			return file;
		}

		/// <summary>
		/// Merges as the program does, through MainController and MainModel, and waits for the
		/// model's PropertyChanged.
		/// </summary>
		private static MergeData Merge(string keywordFile, string dataFile)
		{
			var model = new MainModel();
			var changed = new ManualResetEventSlim();
			// The handler only sets the event, so it works whether PropertyChanged is raised on
			// this thread or another.
			model.PropertyChanged += (s, e) => changed.Set();
			var data = new MergeData
			{
				File1 = keywordFile,
				File2 = dataFile,
				LookupField1 = "Abstract",
				LookupField2 = "Thesaurus",
				LookupField3 = "Project Title",
				OutFile = Path.Combine(Path.GetDirectoryName(dataFile), "out.xls"),
				Result = new MergeResult()
			};

			// The handler is attached before Execute, so the event is caught whether it is raised
			// during the call or after it.
			new MainController().Execute(ModelOperation.Merge, model, data);

			Assert.True(changed.Wait(TimeSpan.FromSeconds(60)), "PropertyChanged was not raised");
			// The model hands back the same MergeData object, so the result is read from data
			// itself.
			Assert.Same(data, model.Property);
			return data;
		}

		private static IWorkbook Read(string file)
		{
			using (FileStream stream = File.OpenRead(file))
			{
				return WorkbookFactory.Create(stream);
			}
		}

		private static string Text(ISheet sheet, int row, int col)
		{
			// A missing row or cell gives "", which the empty-cell assertions rely on.
			return new DataFormatter().FormatCellValue(sheet.GetRow(row)?.GetCell(col));
		}

		private static bool IsBold(ISheet sheet, int row, int col)
		{
			// This throws when the row or cell does not exist, so it is only used on header cells.
			return sheet.GetRow(row).GetCell(col).CellStyle.GetFont(sheet.Workbook).IsBold;
		}

		[Fact]
		public void Merge_marks_rows_in_the_kw_and_hits_columns_and_adds_the_frequency_sheet()
		{
			string keywords = WriteFile("keywords.csv", "laser", "x-ray", "neural network", "E. coli");
			// The quotes keep the comma inside the abstract as part of one field.
			string dataFile = WriteFile("data.csv",
				"ID,KW,Abstract,Thesaurus,Project Title,Hits",
				"1,,\"The laser, and x-ray.\",optics,Beams,",
				"2,,Nothing here,biology,Cells,",
				"3,,E. coli in water,laser,Cells,");

			MergeData data = Merge(keywords, dataFile);

			Assert.Equal(StatusCode.Successful, data.Result.Code);
			IWorkbook result = Read(data.OutFile);
			ISheet rows = result.GetSheetAt(0);
			Assert.Equal(new[] { "ID", "KW", "Abstract", "Thesaurus", "Project Title", "Hits" },
				Enumerable.Range(0, 6).Select(c => Text(rows, 0, c)));
			Assert.True(IsBold(rows, 0, 0));
			Assert.Equal("The laser, and x-ray.", Text(rows, 1, 2));
			// Row 1's abstract matches laser and x-ray, so KW gets both in upper case joined by ";
			// ", and Hits gets 2 as a number.
			Assert.Equal("LASER; X-RAY", Text(rows, 1, 1));
			Assert.Equal(CellType.Numeric, rows.GetRow(1).GetCell(5).CellType);
			Assert.Equal("2", Text(rows, 1, 5));
			Assert.Equal("Cells", Text(rows, 2, 4));
			// Row 2 has no match, so its KW and Hits cells stay empty.
			Assert.Equal("", Text(rows, 2, 1));
			Assert.Equal("", Text(rows, 2, 5));
			// A keyword with a separator, and a key field that is just one keyword.
			Assert.Equal("LASER; E. COLI", Text(rows, 3, 1));

			ISheet frequency = result.GetSheet("Text Frequency");
			Assert.Equal("Word", Text(frequency, 0, 0));
			Assert.Equal("Count", Text(frequency, 0, 1));
			Assert.True(IsBold(frequency, 0, 1));
		}

		[Fact]
		public void Without_kw_and_hits_headers_the_values_follow_the_data_columns()
		{
			string keywords = WriteFile("keywords.csv", "laser");
			string dataFile = WriteFile("data.csv",
				"ID,Abstract,Thesaurus,Project Title",
				"1,a laser,optics,Beams");

			MergeData data = Merge(keywords, dataFile);

			ISheet rows = Read(data.OutFile).GetSheetAt(0);
			// With no KW or Hits header, the data fills columns 0 to 3. Column 4 stays empty, the
			// keyword goes to column 5 and the count to column 6.
			Assert.Equal("", Text(rows, 0, 4));
			Assert.Equal("", Text(rows, 1, 4));
			Assert.Equal("LASER", Text(rows, 1, 5));
			Assert.Equal("1", Text(rows, 1, 6));
		}

		[Fact]
		public void Blank_header_cells_keep_each_header_and_the_kw_value_over_its_column()
		{
			string keywords = WriteFile("keywords.csv", "laser");
			string dataFile = WriteFile("data.csv",
				"ID,,Abstract,,Thesaurus,Project Title,KW,Note",
				"1,,a laser,,optics,Beams,,keep");

			ISheet rows = Read(Merge(keywords, dataFile).OutFile).GetSheetAt(0);
			// Blank header cells stay blank in the output instead of closing up the columns.
			Assert.Equal(new[] { "ID", "", "Abstract", "", "Thesaurus", "Project Title", "KW", "Note" },
				Enumerable.Range(0, 8).Select(c => Text(rows, 0, c)));
			// LASER lands in column 6 under the KW header, and the Note value in column 7 stays
			// unchanged.
			Assert.Equal(new[] { "optics", "LASER", "keep" },
				new[] { Text(rows, 1, 4), Text(rows, 1, 6), Text(rows, 1, 7) });
		}

		[Fact]
		public void Text_frequency_drops_short_and_digit_words_joins_stripped_words_and_orders_by_count()
		{
			string keywords = WriteFile("keywords.csv", "laser");
			string dataFile = WriteFile("data.csv",
				"ID,Abstract,Thesaurus,Project Title",
				"1,laser x-ray b 3d,,",
				"2,xray laser xray,,",
				"3,unmatched words,,");

			MergeData data = Merge(keywords, dataFile);

			ISheet frequency = Read(data.OutFile).GetSheet("Text Frequency");
			// LastRowNum 2 means a header and exactly two words. "b" is too short and "3d" holds a
			// digit, and neither "unmatched" nor "words" appears.
			Assert.Equal(2, frequency.LastRowNum);
			// x-ray loses its hyphen and is counted with the two xray words, giving XRAY 3 ahead
			// of LASER 2.
			Assert.Equal(new[] { "XRAY", "3", "LASER", "2" },
				new[] { Text(frequency, 1, 0), Text(frequency, 1, 1), Text(frequency, 2, 0), Text(frequency, 2, 1) });
		}

		[Fact]
		public void Key_fields_are_cleaned_of_separators_and_stop_words_between_spaces()
		{
			var row = new FlatExcel { LookupField1 = "THE LASER, OF X-RAY; IN A LAB." };

			// Commas, semicolons and periods are removed, and OF, IN and A go as stop words. THE
			// stays because no space comes before it.
			Assert.Equal("THE LASER  X-RAY  LAB ", row.LookupField1Clean);
			// The array splits on spaces and drops the empty pieces left by the double spaces.
			Assert.Equal(new[] { "THE", "LASER", "X-RAY", "LAB" }, row.LookupField1AsArray);
		}

		[Fact]
		public void A_missing_file_fails_with_its_message_and_writes_no_output()
		{
			string dataFile = WriteFile("data.csv", "ID,Abstract,Thesaurus,Project Title", "1,laser,,");

			MergeData data = Merge(Path.Combine(Path.GetDirectoryName(dataFile), "missing.xls"), dataFile);

			// The message names the missing file, and no out.xls is written.
			Assert.Equal(StatusCode.Failed, data.Result.Code);
			Assert.Contains("missing.xls", data.Result.Message);
			Assert.False(File.Exists(data.OutFile));
		}

		[Fact]
		public void Operations_other_than_merge_throw()
		{
			var controller = new MainController();
			foreach (ModelOperation operation in new[] { ModelOperation.Activate, ModelOperation.CheckLicense })
			{
				// Assert.Throws needs the exact type, so both operations must throw a plain
				// Exception.
				var ex = Assert.Throws<Exception>(() => controller.Execute(operation, new MainModel(), new MergeData()));
				Assert.Equal("Unknown operation", ex.Message);
			}
		}
	}
}
