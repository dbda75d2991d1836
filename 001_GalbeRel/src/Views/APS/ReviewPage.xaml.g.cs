#pragma warning disable CS0169

using DataTemplate = Microsoft.Maui.Controls.DataTemplate;
using BindableObject = Microsoft.Maui.Controls.BindableObject;
using Setter = Microsoft.Maui.Controls.Setter;
using TriggerBase = Microsoft.Maui.Controls.TriggerBase;
using Trigger = Microsoft.Maui.Controls.Trigger;
using DataTrigger = Microsoft.Maui.Controls.DataTrigger;
using VisualState = Microsoft.Maui.Controls.VisualState;
using TargetPlatform = Microsoft.Maui.Controls.PlatformConfiguration.TargetPlatform;
using View = Microsoft.Maui.Controls.View;
using RowDefinition = Microsoft.Maui.Controls.RowDefinition;
using ContentView = Microsoft.Maui.Controls.ContentView;
using AbsoluteLayout = Microsoft.Maui.Controls.AbsoluteLayout;
using AbsoluteLayoutFlags = Microsoft.Maui.Layouts.AbsoluteLayoutFlags;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;
using Microsoft.Maui.Controls.Shapes;
using Microsoft.Maui.Graphics;

namespace GalbeRel.Views.APS {
    public partial class ReviewPage : global::Microsoft.Maui.Controls.ContentPage {
        private sealed class ReviewItemTemplate {
            internal object LoadDataTemplate() {
                var __PaymentLabelBindingContext = new global::Microsoft.Maui.Controls.Xaml.BindingExtension();
                var view = new global::GalbeRel.Views.APS.PaymentMethod ();
                global::Microsoft.Maui.Controls.Internals.NameScope __nameScope = new global::Microsoft.Maui.Controls.Internals.NameScope();
                global::Microsoft.Maui.Controls.Internals.NameScope.SetNameScope(view, __nameScope);
                view.SetValue(global::GalbeRel.Views.APS.PaymentMethod.ImageHeightProperty, 70d);
                view.SetValue(global::GalbeRel.Views.APS.PaymentMethod.ImageWidthProperty, 112d);
                var __value = ((global::Microsoft.Maui.Controls.Xaml.IMarkupExtension<global::Microsoft.Maui.Controls.BindingBase>)__PaymentLabelBindingContext).ProvideValue(null);
                view.SetBinding(global::GalbeRel.Views.APS.PaymentMethod.ItemProperty, __value);
                return view;
            }
        }
    }
}
