/*
 * Base for the serializable models below: it gives each subclass a typed shallow copy and the
 * change notifications that bound views listen to.
 */
using System;
using System.ComponentModel;

namespace CALVITOR.CP.Model
{
    [Serializable]
    public class BaseModel : INotifyPropertyChanged
    {
        /// <summary>
        /// Returns a shallow clone, and the cast throws InvalidCastException unless the object
        /// really is a T.
        /// </summary>
        public T CopyObject<T>() where T : BaseModel
        {
            return (T)MemberwiseClone();
        }

        [field: NonSerialized]
        public virtual event PropertyChangedEventHandler PropertyChanged;
        public virtual void NotifyPropertyChanged(params string[] propertyNames)
        {
            if (PropertyChanged != null)
            {
                foreach (var propertyName in propertyNames)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
                }

                // Each call also raises "HasError" once, after all named properties, and only
                // while a handler is attached.
                PropertyChanged(this, new PropertyChangedEventArgs("HasError"));
            }
        }
    }
}
