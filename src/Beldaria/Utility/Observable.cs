using System;

namespace Beldaria.Utility
{
    /// <summary> Holds a value and hands it to each subscriber. </summary>
    public class Observable<T> : IObservable<T>
    {
        public Observable(T value)
        {
            this.value = value;
        }

        public T value { get; }

        public void Subscribe(Action<T> callback)
        {
            callback(value);
        }
    }
}
