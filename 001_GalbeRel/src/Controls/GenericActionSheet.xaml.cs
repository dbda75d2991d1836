/*
 * Shows a sheet with a title, a message, a list of string choices as radio buttons, a cancel
 * button and a destruction button, and lets a caller await the user's answer. OnApplyTemplate
 * wires the named template parts so that every click or radio change records a choice and calls
 * handleClose. handleClose cancels the shared token source, which wakes responseAsync, and
 * responseAsync then returns null for cancel or the chosen string. Because closing disposes that
 * source, responseAsync has to start before the sheet closes.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;
using Microsoft.Maui.Graphics;
using Microsoft.Maui.Layouts;

namespace GalbeRel.Controls
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class GenericActionSheet : ContentView
    {
        #region Bindable Properties
        public static readonly BindableProperty TitleProperty = BindableProperty.Create(
            "Title", typeof(string), typeof(GenericActionSheet), string.Empty);

        public string Title
        {
            get => (string)GetValue(TitleProperty);
            set => SetValue(TitleProperty, value);
        }

        /// <summary>
        /// Bound to the stack layout's ItemsSource, so each string becomes one radio button; a null
        /// default shows no choices.
        /// </summary>
        public static readonly BindableProperty ItemsProperty = BindableProperty.Create(
            "Items", typeof(string[]), typeof(GenericActionSheet), null);

        public string[] Items
        {
            get => (string[])GetValue(ItemsProperty);
            set => SetValue(ItemsProperty, value);
        }

        public static readonly BindableProperty MessageProperty = BindableProperty.Create(
            "Message", typeof(string), typeof(GenericActionSheet), string.Empty);

        public string Message
        {
            get => (string)GetValue(MessageProperty);
            set => SetValue(MessageProperty, value);
        }

        public static readonly BindableProperty CancelButtonTextProperty = BindableProperty.Create(
            "CancelButtonText", typeof(string), typeof(GenericActionSheet), "Cancel");

        public string CancelButtonText
        {
            get => (string)GetValue(CancelButtonTextProperty);
            set => SetValue(CancelButtonTextProperty, value);
        }

        /// <summary>
        /// Pressing the destruction button returns this text as the answer.
        /// </summary>
        public static readonly BindableProperty DestructionButtonTextProperty = BindableProperty.Create(
            "DestructionButtonText", typeof(string), typeof(GenericActionSheet), string.Empty);

        public string DestructionButtonText
        {
            get => (string)GetValue(DestructionButtonTextProperty);
            set => SetValue(DestructionButtonTextProperty, value);
        }

        #endregion

        /// <summary>
        /// Read by responseAsync to choose null over _selectedValue.
        /// </summary>
        private bool _cancelClicked;
        /// <summary>
        /// Cancelled on close to wake responseAsync and never recreated, so one instance gives only
        /// one answer.
        /// </summary>
        private CancellationTokenSource _source = new CancellationTokenSource();
        private string _selectedValue = string.Empty;
        /// <summary>
        /// Makes every close after the first a no-op.
        /// </summary>
        private bool _closed;

        public GenericActionSheet()
        {
            InitializeComponent();
        }

        protected override void OnApplyTemplate()
        {
            base.OnApplyTemplate();

            // Parts are looked up by name, and a part that is absent is simply left unwired.
            if (GetTemplateChild("PART_Cancel") is Button btnCancel)
            {
                btnCancel.Clicked += (s, e) =>
                {
                    handleClose(true);
                };
            }

            if (GetTemplateChild("PART_Destruction") is Button btnDestruction)
            {
                btnDestruction.Clicked += (s, e) =>
                {
                    // Set before closing because responseAsync reads it as soon as it wakes.
                    _selectedValue = DestructionButtonText;
                    handleClose(false);
                };
            }

            if (GetTemplateChild("PART_StackLayout") is StackLayout stackLayout)
            {
                stackLayout.SetBinding(BindableLayout.ItemsSourceProperty, new TemplateBinding(nameof(Items)));
                BindableLayout.SetItemTemplate(stackLayout, new DataTemplate(() =>
                {
                    var radioButton = new RadioButton()
                    {
                        BackgroundColor = Colors.Transparent,
                        Margin = new Thickness(0, 0)
                    };

                    // Binding to "." shows the string item itself as the button's content.
                    radioButton.SetBinding(RadioButton.ContentProperty, ".");
                    radioButton.TextColor = Colors.White;
                    // The first change closes the sheet and makes this button's content the
                    // answer.
                    radioButton.CheckedChanged += (s, e) =>
                    {
                        if (s is RadioButton sRadioButton)
                        {
                            // Becomes null if the content is not a string.
                            _selectedValue = sRadioButton.Content as string;
                            handleClose(false);
                        }
                    };

                    return radioButton;
                }));
            }
        }

        private void handleClose(bool cancelClicked = false)
        {
            // If cancel is clicked and then the destruction button, the answer stays null, because
            // only the first close sets the flag.
            if (_closed)
                return;
            _closed = true;

            _cancelClicked = cancelClicked;
            // Cancel comes before Dispose so that the pending delay is woken.
            _source.Cancel();
            _source.Dispose();
        }

        public async Task<string> responseAsync()
        {
            try
            {
                // An infinite delay ends only by cancellation, which throws TaskCanceledException;
                // that exception is caught as the normal exit.
                await Task.Delay(Timeout.Infinite, _source.Token);
            }
            catch (TaskCanceledException) { }

            // Cancel gives null, picking the item "Edit" gives "Edit", and the destruction button
            // gives DestructionButtonText.
            return _cancelClicked ? null : _selectedValue;
        }
    }
}
