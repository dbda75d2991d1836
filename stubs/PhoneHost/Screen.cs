// Stand-in for the phone's platform, written for this project: what the screen shows, as lines of text, and what a finger can touch on it.
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text;
using System.Text.RegularExpressions;

namespace PhoneHost;

/// <summary>One line of the screen: a text, what a tap on it does, and the control it shows.</summary>
sealed class Line
{
    public string Text;
    public int Indent;
    public string Bullet;
    public bool Joined;       // shown on the same row as the line before it
    public bool Hidden;       // a touchable part of a line (a span), not printed itself
    public Action Tap;
    public Element Control;   // entry, picker or switch
    public string Name;       // its placeholder or title
    public string Label;      // the label before it
}

/// <summary>Walks the page on screen (visible elements only) and lays it out as lines; built anew for each look.</summary>
sealed class Screen
{
    /// <summary>
    /// The tap that reaches a TapGestureRecognizer goes through this non-public method, which is
    /// reached here by reflection.
    /// </summary>
    static readonly MethodInfo SendTapped = typeof(TapGestureRecognizer).GetMethod("SendTapped", BindingFlags.Instance | BindingFlags.NonPublic);
    /// <summary>
    /// Item views are made once per item and kept as long as their ItemsView lives, so state set on
    /// them survives from one look to the next.
    /// </summary>
    static readonly ConditionalWeakTable<ItemsView, Dictionary<object, View>> ItemViews = new();

    public readonly List<Line> Lines = new();
    int _indent;
    string _lastLabel;

    public Screen(Page page, bool modal)
    {
        var top = page;
        while (true)
        {
            if (top is Shell shell && shell.CurrentPage != null) top = shell.CurrentPage;
            else if (top is NavigationPage nav && nav.CurrentPage != null) top = nav.CurrentPage;
            else break;
        }
        var title = string.IsNullOrEmpty(top.Title) ? (top.Parent as ShellContent)?.Title : top.Title;
        Add($"== {(string.IsNullOrEmpty(title) ? top.GetType().Name : title)} =={(top is Mopups.Pages.PopupPage ? " (popup)" : modal ? " (modal)" : "")}");
        foreach (var item in top.ToolbarItems)
            Add($"[{item.Text}]", () => ((IMenuElement)item).Clicked()).Joined = true;
        var tabs = Shell.Current?.CurrentItem;
        if (!modal && tabs != null && tabs.Items.Count(s => s.IsVisible) > 1 && page is Shell)
        {
            Add("tabs:");
            foreach (var section in tabs.Items.Where(s => s.IsVisible))
            {
                var name = string.IsNullOrEmpty(section.Title) ? section.Route : section.Title;
                Add(section == tabs.CurrentItem ? $"<{name}>" : name, () => tabs.CurrentItem = section).Joined = true;
            }
        }
        Walk(top, null);
        if (top is Mopups.Pages.PopupPage popup) Add("(outside the popup)", () => popup.SendBackgroundClick());
    }

    Line Add(string text, Action tap = null)
    {
        var line = new Line { Text = text, Indent = _indent, Tap = tap };
        Lines.Add(line);
        return line;
    }

    void Walk(Element element, Action tap)
    {
        if (element == null || element is VisualElement { IsVisible: false }) return;
        tap = TapOf(element) ?? tap;
        int start = Lines.Count;
        switch (element)
        {
            case ContentPage page:
                Walk(page.Content, tap);
                break;
            case Label label:
                var spans = label.FormattedText?.Spans;
                var text = spans != null ? string.Concat(spans.Select(s => s.Text)) : label.Text;
                if (string.IsNullOrEmpty(text)) break;
                Add(text, tap);
                _lastLabel = text;
                foreach (var span in spans ?? [])
                    foreach (var gesture in span.GestureRecognizers.OfType<TapGestureRecognizer>())
                        Add(span.Text, () => SendTapped.Invoke(gesture, [label, null])).Hidden = true;
                break;
            case Button button:
                // A tap on an enabled button sends press, release and click in that order; a
                // disabled button is shown but cannot be tapped.
                Add(button.IsEnabled ? $"({button.Text})" : $"({button.Text}, disabled)", button.IsEnabled ? () => { ((IButton)button).Pressed(); ((IButton)button).Released(); ((IButton)button).Clicked(); } : null);
                break;
            case ImageButton image:
                Add($"({image.AutomationId ?? "image"})", ((IButton)image).Clicked);
                break;
            case InputView input when input is Entry or Editor or SearchBar:
                var placeholder = input.Placeholder;
                // A password entry shows one bullet per character, so "abc" appears as "•••".
                var value = input is Entry { IsPassword: true } ? new string('•', input.Text?.Length ?? 0) : input.Text;
                Control(Add(string.IsNullOrEmpty(placeholder) ? $"[{value}]" : $"[{placeholder}: {value}]"), input, placeholder);
                break;
            case Picker picker:
                Control(Add($"<{picker.Title}: {(picker.SelectedIndex >= 0 && picker.SelectedIndex < picker.Items.Count ? picker.Items[picker.SelectedIndex] : "-")} | {string.Join(", ", picker.Items)}>"), picker, picker.Title);
                break;
            case Switch toggle:
                Control(Add(toggle.IsToggled ? "[on]" : "[off]"), toggle, null);
                break;
            case CheckBox box:
                Control(Add(box.IsChecked ? "[x]" : "[ ]"), box, null);
                break;
            case RadioButton radio:
                Add($"({(radio.IsChecked ? "*" : " ")}) {radio.Content}", () => radio.IsChecked = true);
                break;
            case WebView web when web.Source is HtmlWebViewSource html:
                // The HTML as plain text: a line per block, tags dropped, entities decoded.
                var blocks = Regex.Replace(html.Html ?? "", @"<\s*(br|/p|/div|/li|/h[1-6]|/tr)\b[^>]*>", "\n", RegexOptions.IgnoreCase);
                foreach (var block in Regex.Replace(blocks, "<[^>]*>", "").Split('\n'))
                    if (Regex.Replace(System.Net.WebUtility.HtmlDecode(block), @"\s+", " ").Trim() is { Length: > 0 } plain) Add(plain, tap);
                break;
            case ActivityIndicator busy:
                if (busy.IsRunning) Add("(busy…)");
                break;
            case ListView list:
                WalkItems(list.Header, null, Enumerable.Range(0, list.TemplatedItems.Count).Select(i => (object)i),
                    i => list.TemplatedItems[(int)i] switch { ViewCell cell => cell.View, TextCell cell => new Label { Text = $"{cell.Text}  {cell.Detail}".Trim() }, var cell => new Label { Text = cell.BindingContext?.ToString() } },
                    i => list.SelectedItem != null && list.TemplatedItems[(int)i].BindingContext == list.SelectedItem,
                    i => () => list.NotifyRowTapped((int)i, list.TemplatedItems[(int)i]), list.Footer);
                break;
            case ItemsView items:
                var selectable = items as SelectableItemsView;
                WalkItems((items as StructuredItemsView)?.Header, items.EmptyView, items.ItemsSource?.Cast<object>().Where(i => i != null) ?? [],
                    item => ItemView(items, item),
                    item => selectable != null && (selectable.SelectedItem == item || selectable.SelectedItems?.Contains(item) == true),
                    item => selectable is { SelectionMode: not SelectionMode.None } ? () => Select(selectable, item) : tap,
                    (items as StructuredItemsView)?.Footer);
                break;
            default:
                var children = element is IVisualTreeElement tree ? tree.GetVisualChildren().OfType<Element>().ToList() : [];
                if (element is Grid grid)
                {
                    foreach (var row in children.GroupBy(c => Grid.GetRow(c)).OrderBy(r => r.Key))
                    {
                        int rowStart = Lines.Count;
                        foreach (var child in row.OrderBy(c => Grid.GetColumn(c))) Walk(child, tap);
                        if (row.Select(c => Grid.GetColumn(c)).Distinct().Count() > 1) Join(rowStart);
                    }
                    break;
                }
                foreach (var child in children) Walk(child, tap);
                if (element is HorizontalStackLayout or StackLayout { Orientation: StackOrientation.Horizontal } or FlexLayout { Direction: Microsoft.Maui.Layouts.FlexDirection.Row })
                    Join(start);
                break;
        }
    }

    void Join(int start)
    {
        for (int i = start + 1; i < Lines.Count; i++) Lines[i].Joined = true;
    }

    void Control(Line line, Element control, string name)
    {
        line.Control = control;
        line.Name = name;
        line.Label = _lastLabel;
    }

    void WalkItems(object header, object empty, IEnumerable<object> items, Func<object, View> view, Func<object, bool> selected, Func<object, Action> tap, object footer)
    {
        WalkOrAdd(header);
        bool any = false;
        foreach (var item in items)
        {
            any = true;
            _indent++;
            int start = Lines.Count;
            Walk(view(item), tap(item));
            // The item's first line gets the bullet, "* " if it is selected and "- " otherwise; an
            // item that adds no line gets no mark.
            if (Lines.Count > start) Lines[start].Bullet = selected(item) ? "* " : "- ";
            _indent--;
        }
        if (!any) WalkOrAdd(empty);
        WalkOrAdd(footer);
    }

    void WalkOrAdd(object content)
    {
        if (content is Element element) Walk(element, null);
        else if (content != null) Add(content.ToString());
    }

    /// <summary>The view an item of a CollectionView or CarouselView shows, made from its template once and kept.</summary>
    static View ItemView(ItemsView items, object item)
    {
        var views = ItemViews.GetOrCreateValue(items);
        if (views.TryGetValue(item, out var view)) return view;
        var template = items.ItemTemplate is DataTemplateSelector selector ? selector.SelectTemplate(item, items) : items.ItemTemplate;
        view = template?.CreateContent() as View ?? new Label { Text = item.ToString() };
        view.Parent = items;
        view.BindingContext = item;
        return views[item] = view;
    }

    static void Select(SelectableItemsView items, object item)
    {
        if (items.SelectionMode == SelectionMode.Single) items.SelectedItem = item;
        else if (!items.SelectedItems.Remove(item)) items.SelectedItems.Add(item);
    }

    /// <summary>What touching this element does: its tap gestures (TouchBehavior adds one), as the platform sends them.</summary>
    static Action TapOf(Element element) =>
        element is View view && view.GestureRecognizers.OfType<TapGestureRecognizer>().ToList() is { Count: > 0 } gestures
            ? () => gestures.ForEach(g => SendTapped.Invoke(g, [view, null]))
            : null;

    /// <summary>The first shown line matching <paramref name="text"/> (whole text first, then part of it) that fits.</summary>
    public Line Find(string text, Func<Line, bool> fits, Func<Line, IEnumerable<string>> names)
    {
        var candidates = Lines.Where(fits).ToList();
        return candidates.FirstOrDefault(l => names(l).Any(n => string.Equals(n?.Trim(), text, StringComparison.OrdinalIgnoreCase)))
            ?? candidates.FirstOrDefault(l => names(l).Any(n => n?.Contains(text, StringComparison.OrdinalIgnoreCase) == true))
            ?? throw new InvalidOperationException($"Nothing on screen matches \"{text}\".");
    }

    /// <summary>The text of the row a line is shown on.</summary>
    public string Row(Line line)
    {
        int i = Lines.IndexOf(line), first = i, last = i;
        while (first > 0 && Lines[first].Joined) first--;
        while (last + 1 < Lines.Count && Lines[last + 1].Joined) last++;
        return string.Join(" ", Lines.Skip(first).Take(last - first + 1).Where(l => !l.Hidden && l.Control == null).Select(l => l.Text));
    }

    public override string ToString()
    {
        var text = new StringBuilder();
        foreach (var line in Lines.Where(l => !l.Hidden))
        {
            // A joined line removes the newline just written, so it prints on the row before it
            // after two spaces, as in "(Save)  (Cancel)".
            if (line.Joined && text.Length > 0) text.Length -= Environment.NewLine.Length;
            text.Append(line.Joined ? "  " : new string(' ', line.Indent * 2) + line.Bullet).Append(line.Text).AppendLine();
        }
        return text.ToString();
    }
}
