/*
 * Contract for a page event plus a NotifySubscribers method taking the calling page.
 */
using System;
using Microsoft.Maui.Controls;


namespace GalbeRel.Shared.Helpers
{
    public interface IEventNotification
    {
        event Action<Page> Event;
        void NotifySubscribers(Page caller);
    }
}
