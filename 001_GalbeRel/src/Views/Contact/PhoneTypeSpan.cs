using System;
using System.Linq;
using Microsoft.Maui.Controls;
using NorriMex.AppWebApi;
using GalbeRel.Stores;
using GalbeRel.ViewModels;

namespace GalbeRel.Views.Contact
{
    public class PhoneTypeSpan : Microsoft.Maui.Controls.Span
    {

        public PhoneTypeSpan()
        {
            // the store is long-lived, so it holds this span only weakly and drops the subscription once the span is gone
            var weakSpan = new WeakReference<PhoneTypeSpan>(this);
            IDisposable subscription = null;
            subscription = ViewModelLocator.Resolve<IPhoneDescriptionsStore>().ItemsSubject.Subscribe(p =>
            {
                if (weakSpan.TryGetTarget(out var span))
                {
                    span._phoneDescriptions = p;
                    span.setText();
                }
                else
                {
                    subscription?.Dispose();
                }
            },
            async error =>
            {
                await App.Current.HandleSubscriptionError(error);
            });
        }
        // sets the text of this span to the message of the phone description (from web data) matching PhoneKey
        private void setText()
        {
            if (_phoneDescriptions != null)
            {
                Text = _phoneDescriptions?.FirstOrDefault(p => p.Value == PhoneKey)?.Message;
            }
        }

        private System.Collections.Generic.IEnumerable<WebSelectionItem> _phoneDescriptions;

        public int PhoneKey
        {
            get => (int)GetValue(PhoneKeyProperty);
            set => SetValue(PhoneKeyProperty, value);
        }

        public static readonly BindableProperty PhoneKeyProperty =
            BindableProperty.Create(nameof(PhoneKey), typeof(int), typeof(PhoneTypeSpan), 0, BindingMode.OneWay, propertyChanged: phoneKeyPropertyChanged);

        private static void phoneKeyPropertyChanged(BindableObject view, object oldValue, object newValue)
        {
            if (view is PhoneTypeSpan span) { span.setText(); }
        }
    }
}
