using System;

namespace Evsanix.DataCapture.Core.Additions
{
    /// <summary>
    /// Helper methods for event handling within the Evsanix DataCapture SDK.
    /// </summary>
    static class EventHelper
    {
        /// <param name="implementor">A maintained reference to a private class implementing event listener for this event.</param>
        /// <param name="creator">For lazy creation of a new instance of a type implementing event listener for this event.</param>
        /// <param name="setListener">This method is called when a new event private class is created to add it as as an event listener to the appropriate object.</param>
        /// <param name="add">Callback used to add the event handler.</param>
        /// <typeparam name="TInterface">The type of event listener interface.</typeparam>
        /// <typeparam name="TImplementor">The type containing the event listener private class.</typeparam>
        public static void AddEventHandler<TInterface, TImplementor>(ref WeakReference implementor,
            Func<TImplementor> creator, Action<TInterface> setListener, Action<TImplementor> add) where TImplementor : class, TInterface
        {
            TImplementor listener;
            // The listener is recreated when none exists or when the weakly held one has been
            // collected. The new instance starts with no handlers from a collected listener.
            if (implementor == null || (listener = (TImplementor) implementor.Target) == null)
            {
                listener = creator();
                // trackResurrection is true, so Target stays readable while the listener is
                // awaiting finalization.
                implementor = new WeakReference(listener, true);
                // Registration happens only on creation, so one listener serves any number of
                // added handlers.
                setListener(listener);
            }
            add(listener);
        }

        /// <param name="implementor">A maintained reference to a private class implementing event listener for this event.</param>
        /// <param name="empty">Callback used to check if the list of event handlers is empty.</param>
        /// <param name="unsetListener">This method is called when the event private class is unreferenced removed.</param>
        /// <param name="remove">This method is called to remove an instance of a delegate or lambda.</param>
        /// <typeparam name="TInterface">The type of event listener interface.</typeparam>
        /// <typeparam name="TImplementor">The type containing the event listener private class.</typeparam>
        public static void RemoveEventHandler<TInterface, TImplementor>(ref WeakReference implementor,
            Func<TImplementor, bool> empty, Action<TInterface> unsetListener, Action<TImplementor> remove) where TImplementor : class, TInterface
        {
            TImplementor listener;
            // If nothing was ever added or the listener was collected, there is nothing to remove.
            if (implementor == null || (listener = (TImplementor)implementor.Target) == null)
            {
                return;
            }

            remove(listener);
            // The listener is unregistered only after its last handler is gone. Clearing the
            // reference through ref makes the next add create and register a new one.
            if (empty(listener))
            {
                unsetListener(listener);
                listener = null;
                // Release the WeakReference instance.
                implementor.Target = null;
                implementor = null;
            }
        }
    }
}
