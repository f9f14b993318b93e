/*
 * Runs a merge on a background thread and hands its result back through the model. Execute stores
 * the model and data in fields, then starts Merge on a new thread. Merge calls MergeProcess,
 * stores the result on the data, and assigns the data to model.Property, so PropertyChanged fires
 * on that worker thread.
 */
using System;

using ExcelMergeKeyWord.Source.Databean;
using ExcelMergeKeyWord.Source.Model;
using System.Threading;
using ExcelMergeKeyWord.Source.Process;

namespace ExcelMergeKeyWord.Source.Controller
{
	public enum ModelOperation
	{
		Merge = 0,
		Activate,
		CheckLicense
	}

	public class MainController : AbstractController<MergeData>
	{
		private AbstractModel<MergeData> _model = null;
		private MergeData _data;

		public override void Execute(ModelOperation operation, AbstractModel<MergeData> model, MergeData data)
		{
			switch (operation)
			{
				case ModelOperation.Merge:
					
					_model = model;
					_data = data;

					var trd = new Thread(new ThreadStart(Merge));
					trd.IsBackground = true;
					trd.Start();

					break;

				default:
					// Activate and CheckLicense also reach this throw.
					throw new Exception("Unknown operation");
			}
		}

		private void Merge()
		{
			MergeProcess process = new MergeProcess();
			_data.Result = process.Merge(_data);

			_model.Property = _data;
		}
	}
}
