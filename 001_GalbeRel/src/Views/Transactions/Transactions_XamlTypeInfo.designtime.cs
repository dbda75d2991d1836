using System.Collections.Generic;
using CommunityToolkit.Maui.Behaviors;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Internals;
using Microsoft.Maui.Controls.Shapes;
using Microsoft.Maui.Graphics;
using AndroidSpecific = Microsoft.Maui.Controls.PlatformConfiguration.AndroidSpecific;

namespace GalbeRel.Views.Transactions {
    public partial class TransactionsPage : global::Microsoft.Maui.Controls.ContentPage {
        private sealed partial class kc {
            internal object LoadDataTemplate()
            {
                var frameContent = new Grid
                {
                    Padding = new Thickness(10),
                    Background = Brush.Transparent,
                };
                frameContent.Behaviors.Add(new TouchBehavior { PressedOpacity = 0.6 });

                var tapGesture = new TapGestureRecognizer { NumberOfTapsRequired = 1 };
                tapGesture.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("BindingContext.TransactionCardCommand", source: FindReference("PART_ContentPage")));
                tapGesture.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("."));
                frameContent.GestureRecognizers.Add(tapGesture);

                var transactionGrid = new Grid
                {
                    RowDefinitions =
                    {
                        new RowDefinition(GridLength.Auto),
                        new RowDefinition(GridLength.Auto),
                        new RowDefinition(GridLength.Auto),
                        new RowDefinition(GridLength.Auto),
                        new RowDefinition(GridLength.Auto),
                    },
                    ColumnDefinitions =
                    {
                        new ColumnDefinition(GridLength.Star),
                        new ColumnDefinition(GridLength.Star),
                    },
                };
                transactionGrid.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsNoteItem", converter: (IValueConverter)FindResource("InvertedBoolConverter")));

                transactionGrid.Children.Add(CaptionLabel(0, 0, "Date"));
                transactionGrid.Children.Add(ValueLabel(0, 1, new Binding("Date", stringFormat: "{0:MM/dd/yyyy}")));
                transactionGrid.Children.Add(CaptionLabel(1, 0, "Reference No"));
                transactionGrid.Children.Add(ValueLabel(1, 1, new Binding("RefNo")));
                transactionGrid.Children.Add(CaptionLabel(2, 0, "Description"));
                transactionGrid.Children.Add(ValueLabel(2, 1, new Binding("Desc")));

                var checkNumberCaption = CaptionLabel(3, 0, "Check Number");
                BindTransactionVisibility(checkNumberCaption);
                transactionGrid.Children.Add(checkNumberCaption);

                var checkNumberValue = ValueLabel(3, 1, new Binding("CheckNo"));
                BindTransactionVisibility(checkNumberValue);
                transactionGrid.Children.Add(checkNumberValue);

                var amountCaption = CaptionLabel(4, 0, "Amount");
                BindTransactionVisibility(amountCaption);
                transactionGrid.Children.Add(amountCaption);

                var amountValue = ValueLabel(4, 1, new Binding("PriceTotal", stringFormat: "{0:C}"));
                BindTransactionVisibility(amountValue);
                transactionGrid.Children.Add(amountValue);

                frameContent.Children.Add(transactionGrid);

                var employeeGrid = new Grid();
                employeeGrid.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsEmployee", source: global::GalbeRel.App.Current));

                var noteGrid = new Grid
                {
                    RowDefinitions =
                    {
                        new RowDefinition(GridLength.Auto),
                        new RowDefinition(GridLength.Auto),
                        new RowDefinition(GridLength.Auto),
                        new RowDefinition(GridLength.Auto),
                        new RowDefinition(GridLength.Auto),
                    },
                    ColumnDefinitions =
                    {
                        new ColumnDefinition(GridLength.Star),
                        new ColumnDefinition(GridLength.Star),
                    },
                };
                noteGrid.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsNoteItem"));

                noteGrid.Children.Add(CaptionLabel(0, 0, "Date"));
                noteGrid.Children.Add(ValueLabel(0, 1, new Binding("Date", stringFormat: "{0:MM/dd/yyyy}")));
                noteGrid.Children.Add(CaptionLabel(1, 0, "Reference No"));
                noteGrid.Children.Add(ValueLabel(1, 1, new Binding("RefNo")));
                noteGrid.Children.Add(CaptionLabel(2, 0, "Location"));
                noteGrid.Children.Add(ValueLabel(2, 1, new Binding("Loc")));

                var noteCaption = CaptionLabel(3, 0, "Note Text");
                noteCaption.VerticalTextAlignment = TextAlignment.Start;
                noteGrid.Children.Add(noteCaption);

                var noteText = new Label
                {
                    LineBreakMode = LineBreakMode.TailTruncation,
                    FontSize = (double)FindResource("GridFontSize"),
                    MaxLines = 3,
                    HorizontalOptions = LayoutOptions.Start,
                };
                Grid.SetRow(noteText, 4);
                Grid.SetColumn(noteText, 0);
                Grid.SetColumnSpan(noteText, 2);
                noteText.SetBinding(Label.TextProperty, new Binding("NoteText"));
                noteGrid.Children.Add(noteText);

                employeeGrid.Children.Add(noteGrid);
                frameContent.Children.Add(employeeGrid);

                var frame = new Frame
                {
                    Padding = new Thickness(5),
                    BorderColor = Colors.WhiteSmoke,
                    CornerRadius = 15,
                    Margin = new Thickness(0, 0, 0, 5),
                    HorizontalOptions = LayoutOptions.FillAndExpand,
                    IsClippedToBounds = true,
                    Content = frameContent,
                };
                frame.SetValue(AndroidSpecific.VisualElement.ElevationProperty, (float?)0f);
                frame.SetDynamicResource(VisualElement.BackgroundColorProperty, "GBackgroundColor");

                var detailItemCount = new Grid
                {
                    Margin = new Thickness(0, 0, 10, 10),
                    HeightRequest = 22,
                    WidthRequest = 22,
                    HorizontalOptions = LayoutOptions.Start,
                    VerticalOptions = LayoutOptions.Start,
                };
                detailItemCount.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsNoteItem", converter: (IValueConverter)FindResource("InvertedBoolConverter")));

                var singleItemTrigger = new DataTrigger(typeof(Grid))
                {
                    Binding = new Binding("DetailItemCount"),
                    Value = "1",
                };
                singleItemTrigger.Setters.Add(new Setter { Property = VisualElement.IsVisibleProperty, Value = false });
                detailItemCount.Triggers.Add(singleItemTrigger);

                detailItemCount.Children.Add(new Ellipse
                {
                    HorizontalOptions = LayoutOptions.Center,
                    VerticalOptions = LayoutOptions.Center,
                    Fill = Brush.Red,
                });

                var countLabel = new Label
                {
                    TranslationY = -2,
                    TextColor = Colors.White,
                    HorizontalOptions = LayoutOptions.Center,
                    VerticalOptions = LayoutOptions.Center,
                    FontAttributes = FontAttributes.Bold,
                };
                countLabel.SetBinding(Label.TextProperty, new Binding("DetailItemCount"));
                countLabel.FontSize = Device.GetNamedSize(NamedSize.Small, countLabel.GetType());
                detailItemCount.Children.Add(countLabel);

                var root = new Grid();
                root.Children.Add(frame);
                root.Children.Add(detailItemCount);

                return new ViewCell { View = root };
            }

            private Label CaptionLabel(int row, int column, string text)
            {
                var label = new Label
                {
                    Text = text,
                    FontSize = (double)FindResource("GridFontSize"),
                    TextColor = (Color)FindResource("AccentTextColor"),
                };
                Grid.SetRow(label, row);
                Grid.SetColumn(label, column);
                return label;
            }

            private Label ValueLabel(int row, int column, Binding textBinding)
            {
                var label = new Label
                {
                    FontSize = (double)FindResource("GridFontSize"),
                    HorizontalOptions = LayoutOptions.End,
                };
                Grid.SetRow(label, row);
                Grid.SetColumn(label, column);
                label.SetBinding(Label.TextProperty, textBinding);
                return label;
            }

            private void BindTransactionVisibility(Label label)
            {
                label.SetBinding(VisualElement.IsVisibleProperty, new Binding("Tran", converter: (IValueConverter)FindResource("transactionToVisibilityConverter")));
            }

            private object FindResource(string key)
            {
                foreach (var parent in parentValues)
                {
                    if (parent is VisualElement element && element.Resources.TryGetValue(key, out var value))
                        return value;
                }
                if (Application.Current != null && Application.Current.Resources.TryGetValue(key, out var appValue))
                    return appValue;
                throw new KeyNotFoundException($"StaticResource not found for key {key}");
            }

            private object FindReference(string name)
            {
                foreach (INameScope scope in new INameScope[] { _scope166, _scope156, _scope152, _scope17, _scope12, _scope0 })
                {
                    var value = scope?.FindByName(name);
                    if (value != null)
                        return value;
                }
                throw new KeyNotFoundException($"Can not find the object referenced by `{name}`");
            }
        }
    }
}
