using System;
using System.Collections.Generic;

namespace Beldaria.Utility
{
    /// <summary> Holds a value and tells every subscriber when it changes. </summary>
    public class Observable<T> : IObservable<T>
    {
        private T _value;
        private Action<T> _subscribers;

        public Observable(T value)
        {
            _value = value;
        }

        public T value
        {
            get { return _value; }
            set
            {
                // Setting an equal value notifies no one; the default comparer decides equality.
                if (EqualityComparer<T>.Default.Equals(_value, value))
                {
                    return;
                }
                _value = value;
                _subscribers?.Invoke(value);
            }
        }

        public void Subscribe(Action<T> callback)
        {
            _subscribers += callback;
            // New subscribers get the current value at once.
            callback(_value);
        }
    }
}
