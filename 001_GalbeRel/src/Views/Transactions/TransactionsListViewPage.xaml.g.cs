using System.Collections.Generic;
using CommunityToolkit.Maui.Views;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;

namespace GalbeRel.Views.Transactions
{
    public partial class TransactionsPage : ContentPage
    {
        private sealed partial class kb
        {
            internal object LoadDataTemplate()
            {
                var grid = new Grid();
                grid.SetBinding(VisualElement.IsVisibleProperty,
                    new Binding("IsNoteItem", converter: (IValueConverter)FindResource("InvertedBoolConverter")));
                grid.ColumnDefinitions.Add(new ColumnDefinition());
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });

                var dateLabel = new Label
                {
                    Margin = new Thickness(5d, 0d, 0d, 0d),
                    FontSize = (double)FindResource("GridFontSize")
                };
                dateLabel.SetBinding(Label.TextProperty, new Binding("Date", stringFormat: "{0:MM/dd/yyyy}"));
                grid.Children.Add(dateLabel);

                var detailCount = new AvatarView();
                Grid.SetColumn(detailCount, 1);
                detailCount.SetBinding(VisualElement.IsVisibleProperty,
                    new Binding("IsNoteItem", converter: (IValueConverter)FindResource("InvertedBoolConverter")));
                detailCount.BorderColor = (Color)FindResource("AccentTextColor");
                detailCount.FontSize = 8d;
                detailCount.SetBinding(AvatarView.TextProperty,
                    new Binding("DetailItemCount", converter: (IValueConverter)FindResource("detailCountConverter")));

                var singleItemTrigger = new DataTrigger(typeof(AvatarView))
                {
                    Binding = new Binding("DetailItemCount"),
                    Value = "1"
                };
                singleItemTrigger.Setters.Add(new Setter { Property = VisualElement.IsVisibleProperty, Value = false });
                detailCount.Triggers.Add(singleItemTrigger);

                detailCount.Content = new Image
                {
                    HeightRequest = 25d,
                    Source = new FontImageSource
                    {
                        FontFamily = "MaterialIcons-Regular.ttf#",
                        Glyph = "\uE14D",
                        Color = (Color)FindResource("AccentTextColor")
                    }
                };
                grid.Children.Add(detailCount);

                return grid;
            }

            private object FindResource(string key)
            {
                foreach (var parent in parentValues)
                {
                    if (parent is IResourcesProvider provider
                        && provider.IsResourcesCreated
                        && provider.Resources.TryGetValue(key, out var value))
                    {
                        return value;
                    }
                }

                if (Application.Current != null && Application.Current.Resources.TryGetValue(key, out var appValue))
                {
                    return appValue;
                }

                throw new KeyNotFoundException($"StaticResource not found for key {key}");
            }
        }
    }
}
