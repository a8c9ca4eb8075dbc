/*
 * Implements INotifyPropertyChanged by keeping PropertyChanged subscribers in a per-instance
 * EventHandlerList under one static key; derived classes call OnPropertyChanged to raise the event
 * with a property name.
 */
using System.ComponentModel;

namespace GARTEDOR.MOD
{
    public abstract class NotifyPropertyAdapter : INotifyPropertyChanged
    {
        private readonly EventHandlerList Events = new EventHandlerList();
        private static readonly object EventPropertyChanged = new object();

        #region INotifyPropertyChanged 成员

        protected virtual void OnPropertyChanged(string propertyName)
        {
            // The list merges handlers added under the same key into one multicast delegate and
            // returns null when none remain.
            PropertyChangedEventHandler handler = (PropertyChangedEventHandler)Events[EventPropertyChanged];

            if (handler != null)
            {
                PropertyChangedEventArgs args = new PropertyChangedEventArgs(propertyName);
                handler(this, args);
            }
        }

        public event PropertyChangedEventHandler PropertyChanged
        {
            add { Events.AddHandler(EventPropertyChanged, value); }
            remove { Events.RemoveHandler(EventPropertyChanged, value); }
        }
        #endregion
    } 
}
