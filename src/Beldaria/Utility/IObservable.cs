using System;

namespace Beldaria.Utility
{
    /// <summary> A value that tells its subscribers the current value at once and then every change. </summary>
    public interface IObservable<T>
    {
        T value { get; }
        void Subscribe(Action<T> callback);
    }
}
