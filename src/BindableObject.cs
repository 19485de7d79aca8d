/*
 * Raises property-change notifications and tracks a set of objects registered as referencing this
 * instance, whose size tells callers whether anything still uses it.
 */
using System;
using System.Collections;
using System.ComponentModel;


namespace SyreLor.OrderEntry {
    public class BindableObject : INotifyPropertyChanged, IReferencable {
        event PropertyChangedEventHandler eventHandlerList;

        public event PropertyChangedEventHandler PropertyChanged {
            // Subscribe and unsubscribe both lock on the instance so concurrent registrations
            // don't lose each other's handlers.
            add {lock(this){eventHandlerList += value;}}
            remove {lock(this){eventHandlerList -= value;}}
        }

        protected virtual void OnPropertyChanged(PropertyChangedEventArgs e) {
            if (eventHandlerList != null) {
                eventHandlerList(this, e);
            }
        }

        protected void NotifyPropertyChanged(String propertyName) {    
            if(propertyName == null || propertyName.Length == 0) {
                // A null or empty name becomes "." so listeners never get an empty name.
                propertyName = ".";
            }
            if(eventHandlerList != null) {
                eventHandlerList(this, new PropertyChangedEventArgs(propertyName));                                
            }        
        }


        /// <summary>
        /// Used as a set: referencing objects are keys with null values; a duplicate add counts
        /// once.
        /// </summary>
        Hashtable referenceList = new Hashtable();

        public void AddReference (Object obj) {
            if (obj != null && !referenceList.Contains(obj)) {
                referenceList.Add(obj, null);
            }
        }

        public void RemoveReference (Object obj) {
            if (obj != null) {
                referenceList.Remove(obj);
            }
        }

        public int ReferenceCount {
            get { return referenceList.Count; }
        }

        public bool IsReferenced {
            get { return referenceList.Count > 0; }
        }
    }
}
