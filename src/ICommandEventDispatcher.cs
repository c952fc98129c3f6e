/*
 * Defines the event dispatcher contract.
 */
using System;

namespace LANNOLIX.EventDispatch
{
    /**
     * Dispatches events of type T to the listeners added to it.
     */
    public interface ICommandEventDispatcher<T>
    {
        void AddListener(Action<T> listener);
        void RemoveListener(Action<T> listener);
        void DispatchEvent(T evt);
    }
}
