/*
 * Base for controllers that run an operation against a model and its data.
 */
using ExcelMergeKeyWord.Source.Model;

namespace ExcelMergeKeyWord.Source.Controller
{
	public abstract class AbstractController<P> where P : new()
	{
		public abstract void Execute(ModelOperation operation, AbstractModel<P> model, P data);
	}
}
