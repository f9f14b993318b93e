/*
 * Holds one data object for a view, starting as a new P. Assigning Property always raises
 * PropertyChanged with the name "property", even when the same object is assigned again.
 */
using System.ComponentModel;

namespace ExcelMergeKeyWord.Source.Model
{
	public abstract class AbstractModel<P> : INotifyPropertyChanged where P : new()
	{
		protected P m_property = new P();
		public virtual P Property
		{
			get
			{
				return m_property;
			}
			set
			{
				m_property = value;
				OnPropertyChanged("property");
			}
		}
		public event PropertyChangedEventHandler PropertyChanged;
		protected virtual void OnPropertyChanged(string propertyName)
		{
			// The handler is copied first, so an unsubscribe between the check and the call cannot
			// null it.
			PropertyChangedEventHandler eventHandler = PropertyChanged;
			if (eventHandler != null)
			{
				eventHandler(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
