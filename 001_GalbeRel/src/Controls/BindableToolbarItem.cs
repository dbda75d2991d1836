

/*
 * A toolbar item whose bindable IsVisible property adds it to, or removes it from, its parent
 * page's ToolbarItems. On hiding, it records its position so that showing it again puts it back in
 * the same slot, or at the end if the list has since shrunk. Each change runs later on the main
 * thread and checks IsVisible again, so a quick toggle back skips the stale change.
 */
namespace GalbeRel.Controls
{
	public class BindableToolbarItem : ToolbarItem
	{
		/// <summary>
		/// The slot where the item was when it was last hidden. It starts at 0, so showing an item
		/// that was never hidden puts it first.
		/// </summary>
		private int _index;
		public static readonly BindableProperty IsVisibleProperty = BindableProperty.Create("IsVisible", typeof(bool), typeof(BindableToolbarItem), true, BindingMode.TwoWay, null, OnIsVisibleChanged);

		public bool IsVisible
		{
			get { return (bool)GetValue(IsVisibleProperty); }
			set { SetValue(IsVisibleProperty, value); }
		}

		private static void OnIsVisibleChanged(BindableObject bindable, object oldvalue, object newvalue)
		{
			var item = bindable as BindableToolbarItem;
			if (item == null || item.Parent == null)  return;
			// The parent must be a ContentPage; any other parent makes this cast throw.
			var parent = ((ContentPage)item.Parent);
			var items = parent.ToolbarItems;

			if ((bool)newvalue && !items.Contains(item))
			{
				MainThread.BeginInvokeOnMainThread(
					delegate
					{
						if (item.IsVisible)
						{
							if (item._index >= items.Count)
							{
								items.Add(item);
							}
							else
							{
								items.Insert(item._index, item);
							}
						}
					}
				);
			}
			else if (!(bool)newvalue && items.Contains(item))
			{
				MainThread.BeginInvokeOnMainThread(
					delegate
					{
						if (!item.IsVisible)
						{
							item._index = items.IndexOf(item);
							items.Remove(item);
						}
					}
				);
			}
		}
	}
}
