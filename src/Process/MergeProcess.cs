/*
 * Reads keywords from the first column of File1's first sheet and loads each row of File2's first
 * sheet, with its three lookup columns found by header name. Each row is marked with the keywords
 * that occur as whole words in any of its lookup fields. A new workbook is then written with
 * File2's rows plus keyword and hit-count cells, and a word-frequency sheet built from the lookup
 * words of matched rows. Merge catches any exception and returns it as a Failed result holding the
 * message, and the output is saved only if every earlier step succeeded.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Aspose.Cells;

using ExcelMergeKeyWord.Source.Databean;

namespace ExcelMergeKeyWord.Source.Process
{
	public class MergeProcess
	{
		/// <summary>
		/// Header scanning looks at the first 256 columns only, so headers further right are
		/// ignored.
		/// </summary>
		private const int ColumnCount = 256;

		public MergeResult Merge(MergeData data)
		{
			// The code stays Successful unless the catch below replaces it.
			MergeResult mergeResult = new MergeResult()
			{
				Code = StatusCode.Successful
			};

			try
			{
				// Keywords keep file order and duplicates, so a repeated keyword is matched again
				// and listed twice on a row.
				IEnumerable<string> flatDataFile1 = FillFlatData(data.File1);
				List<FlatExcel> flatDataFile2 = FillFlatData(
						data.File2,
						data.LookupField1,
						data.LookupField2,
						data.LookupField3
					);
				List<string> header2 = ExtractHeader(data.File2).ToList();

				// A row's lookup words are added once for each keyword it matches, so rows with
				// more hits weigh more in the frequency sheet.
				List<string> listAllWords = new List<string>();
				
				// Keywords are the outer loop, so each row's MatchedKeyWords lists keywords in the
				// order they appear in the first file.
				foreach (string keyWord in flatDataFile1)
				{
					// The keyword is cleaned as the lookup fields are, so its separators and stop words
					// match theirs; one that cleaning leaves empty matches nothing.
					string cleanKeyWord = new FlatExcel { LookupField1 = keyWord }.LookupField1Clean.Trim();
					if (cleanKeyWord.Length == 0)
					{
						continue;
					}

					// Example: keyword "CAT" matches the cleaned field "THE CAT  DOG" through "
					// CAT ", but not "CATALOG". A field whose lookup column was not found is empty
					// and never matches.
					foreach (FlatExcel row2 in flatDataFile2)
					{
						// keywords exists in any lookup field, or is the whole field
						if (!(row2.LookupField1Clean == cleanKeyWord
							|| row2.LookupField1Clean.Contains(" " + cleanKeyWord + " ")
							|| row2.LookupField1Clean.StartsWith(cleanKeyWord + " ")
							|| row2.LookupField1Clean.EndsWith(" " + cleanKeyWord)

							|| row2.LookupField2Clean == cleanKeyWord
							|| row2.LookupField2Clean.Contains(" " + cleanKeyWord + " ")
							|| row2.LookupField2Clean.StartsWith(cleanKeyWord + " ")
							|| row2.LookupField2Clean.EndsWith(" " + cleanKeyWord)

							|| row2.LookupField3Clean == cleanKeyWord
							|| row2.LookupField3Clean.Contains(" " + cleanKeyWord + " ")
							|| row2.LookupField3Clean.StartsWith(cleanKeyWord + " ")
							|| row2.LookupField3Clean.EndsWith(" " + cleanKeyWord)
							))
						{
							continue;
						}

						// The first hit sets the text; later hits append with "; ", giving e.g.
						// "CAT; DOG".
						if (string.IsNullOrEmpty(row2.MatchedKeyWords))
						{
							row2.MatchedKeyWords = keyWord;
						}
						else
						{
							row2.MatchedKeyWords += "; ";
							row2.MatchedKeyWords += keyWord;
						}

						listAllWords.AddRange(row2.LookupField1AsArray);
						listAllWords.AddRange(row2.LookupField2AsArray);
						listAllWords.AddRange(row2.LookupField3AsArray);
					}
				}

				// This bold style is used for the header rows of both sheets.
				Style headerStyle = new Style() { Font = { IsBold = true } };
				
				// A new workbook already holds one sheet, which becomes the keyword sheet; the
				// frequency sheet is added after it.
				var workbook = new Workbook();
				AddWorksheetKwm(workbook, header2, headerStyle, flatDataFile2);
				AddWorksheetTextFrequency(workbook, listAllWords, headerStyle);
				workbook.Save(data.OutFile);
			}
			catch (Exception ex)
			{
				mergeResult.Code = StatusCode.Failed;
				mergeResult.Message = ex.Message;
			}

			return mergeResult;
		}

		private static void AddWorksheetKwm(Workbook workbook, List<string> header, Style styleHeader, List<FlatExcel> flatData)
		{
			// If several header cells are named "kw" or "hits", ignoring case, the last one is
			// used.
			Worksheet wsKwm = workbook.Worksheets[0];

			int ri = 0; // Row index
			int ci = 0; // Cell index

			int kwCell = -1;
			int hitsCell = -1;
			foreach (string h in header)
			{
				wsKwm.Cells[ri, ci].PutValue(h);
				wsKwm.Cells[ri, ci].SetStyle(styleHeader);

				if (h.Equals("kw", StringComparison.InvariantCultureIgnoreCase))
				{
					kwCell = ci;
				}

				if (h.Equals("hits", StringComparison.InvariantCultureIgnoreCase))
				{
					hitsCell = ci;
				}

				ci++;
			}
			ri++;

			foreach (FlatExcel f in flatData)
			{
				ci = 0;
				// Data holds the original cell text, not the uppercased lookup copies.
				foreach (var item in f.Data)
				{
					wsKwm.Cells[ri, ci].PutValue(item);
					ci++;
				}
				// Data.Length is one more than the header count, so the fallback keyword column
				// comes after that extra column.
				ci = f.Data.Length;

				// Rows with no hits get only their data cells.
				if (!string.IsNullOrEmpty(f.MatchedKeyWords))
				{
					if (kwCell > -1)
					{
						// This is written after the row's data, so it replaces whatever the row
						// held in that column.
						wsKwm.Cells[ri, kwCell].PutValue(f.MatchedKeyWords);
					}
					else
					{
						wsKwm.Cells[ri, ci].PutValue(f.MatchedKeyWords);
					}

					// Example: "CAT; DOG" splits into two parts, so the hit count is 2.
					var parts = f.MatchedKeyWords.Split(new string[] { ";" }, StringSplitOptions.RemoveEmptyEntries);
					if (hitsCell > -1)
					{
						wsKwm.Cells[ri, hitsCell].PutValue(parts.Length);
					}
					else
					{
						// Example: with five Data cells and no kw or hits header, the keywords go
						// to column 5 and the count to column 6.
						wsKwm.Cells[ri, ci + 1].PutValue(parts.Length);
					}
				}
				ri++;
			}
		}

		private static void AddWorksheetTextFrequency(Workbook workbook, List<string> listAllWords, Style styleHeader)
		{
			var wsTextFrequency = workbook.Worksheets.Add("Text Frequency");

			// Words shorter than two characters or containing a digit are dropped, and any other
			// word loses every non-ASCII letter, so "E-MAIL" counts as "EMAIL". The sort is
			// stable, so equal counts keep first-seen order, and at most 65000 words are written.
			var resultText = listAllWords
				.Where(i => i.Length >= 2 && !i.Any(char.IsDigit))
				.Select(i => new string(i.ToArray()
				.Where(c => (c >= 'a' && c <= 'z') || (c >= 'A' && c <= 'Z')).ToArray()))
				.GroupBy(g => g)
				.OrderByDescending(g => g.Count())
				.Select(g => new { Word = g.Key, Count = g.Count() })
				.Take(65000)
				.ToList()
			;

			wsTextFrequency.Cells[0, 0].PutValue("Word");
			wsTextFrequency.Cells[0, 0].SetStyle(styleHeader);
			wsTextFrequency.Cells[0, 1].PutValue("Count");
			wsTextFrequency.Cells[0, 1].SetStyle(styleHeader);

			int rw = 1;
			foreach (var wf in resultText)
			{
				wsTextFrequency.Cells[rw, 0].PutValue(wf.Word);
				wsTextFrequency.Cells[rw, 1].PutValue(wf.Count);
				rw++;
			}
		}

		private static IEnumerable<string> ExtractHeader(String file)
		{
			// Instantiating a Workbook object
			Workbook workbook = new Workbook(file);

			// Obtaining the reference of the first worksheet
			Worksheet worksheet = workbook.Worksheets[0];

			List<string> result = new List<string>(ColumnCount);
			// Example: "Id", a blank and "Name" in the first three cells give ["Id", "", "Name"];
			// trailing blanks add nothing.
			for (int col = 0; col < ColumnCount; col++)
			{
				string cellValue = worksheet.Cells[0, col].StringValue;
				if (!string.IsNullOrEmpty(cellValue))
				{
					// Blank cells before it are kept as "", so each header stays over its column.
					result.AddRange(Enumerable.Repeat(string.Empty, col - result.Count));
					result.Add(cellValue);
				}
			}

			return result;
		}

		/// <summary>
		/// The position after the last non-blank header cell among the first 256, so gaps in the
		/// header row keep the columns after them.
		/// </summary>
		private static int ExtractHeaderCount(Worksheet worksheet)
		{
			int result = 0;

			for (int col = 0; col < ColumnCount; col++)
			{
				string cellValue = worksheet.Cells[0, col].StringValue;
				// Whitespace-only cells count as blank here, while ExtractHeader keeps them as
				// headers.
				if (string.IsNullOrEmpty(cellValue.Trim()))
				{
					continue;
				}
				result = col + 1;
			}
			return result;
		}

		private static List<FlatExcel> FillFlatData(String file, string lookupField1, string lookupField2, string lookupField3)
		{
			try
			{
				// Instantiating a Workbook object
				Workbook workbook = new Workbook(file);

				// Obtaining the reference of the first worksheet
				Worksheet worksheet = workbook.Worksheets[0];

				// Extracting cell value
				int columnCount = ExtractHeaderCount(worksheet);
				columnCount++; // look like displayed is count - 1

				int rowCount = worksheet.Cells.Rows.Count;

				List<FlatExcel> data = new List<FlatExcel>();

				// find look up field index
				int lookupField1Index = -1;
				int lookupField2Index = -1;
				int lookupField3Index = -1;
				// Each header is trimmed and compared case-insensitively. Because of the else-if
				// chain, one column serves at most one lookup field. A repeated header name leaves
				// the last matching column, and a name not found leaves the index at -1.
				for (int i = 0; i < columnCount; i++)
				{
					string hd = worksheet.Cells[0, i].StringValue.Trim().ToUpper();
					if (hd == lookupField1.ToUpper())
					{
						lookupField1Index = i;
					}
					else if (hd == lookupField2.ToUpper())
					{
						lookupField2Index = i;
					}
					else if (hd == lookupField3.ToUpper())
					{
						lookupField3Index = i;
					}
				}

				// Row 0 is the header, so data starts at row 1; every row up to the row count is
				// kept, even blank ones.
				for (int row = 1; row < rowCount; row++)
				{
					FlatExcel flatData = new FlatExcel()
					{
						Data = new string[columnCount],
						LookupField1 = string.Empty,
						LookupField2 = string.Empty,
						LookupField3 = string.Empty
					};

					for (int col = 0; col < columnCount; col++)
					{
						if (col == lookupField1Index)
						{
							flatData.LookupField1 = worksheet.Cells[row, col].StringValue.ToUpper();
						}
						else if (col == lookupField2Index)
						{
							flatData.LookupField2 = worksheet.Cells[row, col].StringValue.ToUpper();
						}
						else if (col == lookupField3Index)
						{
							flatData.LookupField3 = worksheet.Cells[row, col].StringValue.ToUpper();
						}

						flatData.Data[col] = worksheet.Cells[row, col].StringValue;
					}
					data.Add(flatData);
				}

				return data;
			}
			catch (Exception ex)
			{
				// Only the message is kept, and Merge then reports it in the result.
				throw new Exception(ex.Message);
			}
		}

		private static IEnumerable<string> FillFlatData(String file)
		{
			try
			{
				// Instantiating a Workbook object
				Workbook workbook = new Workbook(file);

				// Obtaining the reference of the first worksheet
				Worksheet worksheet = workbook.Worksheets[0];

				// Extracting cell value
				int rowCount = worksheet.Cells.Rows.Count;

				List<string> data = new List<string>();
				// Row 0 is read too, so any header text in the first column is treated as a
				// keyword; empty cells are skipped.
				for (int row = 0; row < rowCount; row++)
				{
					string keyWord = worksheet.Cells[row, 0].StringValue.ToUpper();
					if (!string.IsNullOrEmpty(keyWord))
					{
						data.Add(keyWord);
					}
				}

				return data;
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}
	}
}
