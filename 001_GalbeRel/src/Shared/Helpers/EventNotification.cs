/*
 * Broadcasts one event to every subscriber, passing the page that raised it; with no subscribers
 * nothing happens.
 */
using System;
using Microsoft.Maui.Controls;

namespace GalbeRel.Shared.Helpers
{
    public class EventNotification : IEventNotification
    {
        public event Action<Page> Event;

        public void NotifySubscribers(Page caller)
        {
            Event?.Invoke(caller);
        }
    }
}
