/*
 * Model for the merge; its data starts with a None result.
 */
using ExcelMergeKeyWord.Source.Databean;

namespace ExcelMergeKeyWord.Source.Model
{
	public class MainModel : AbstractModel<MergeData>
	{
		public MainModel()
		{
			base.Property.Result = new MergeResult();
		}
	}
}
