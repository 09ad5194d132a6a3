/*
 * Stand-in for FairyGUI's controls: GButton (modes Common/Check/Radio, selected, onChanged, a page of
 * the parent's controller it may stand for), GLabel, GProgressBar, the text fields (GTextField,
 * GRichTextField, GTextInput), GImage, GLoader, GGraph, GMovieClip, GGroup and GList (items made from
 * its default item resource, onClickItem).
 */
using FairyGUI.Utils;
using UnityEngine;

namespace FairyGUI
{
	public class GButton : GComponent
	{
		bool _selected;
		EventListener _onChanged;

		internal ButtonMode mode;
		internal string relatedController;	// a radio button standing for a page of the parent's controller
		internal string relatedPage;

		public EventListener onChanged
		{
			get { return _onChanged ?? (_onChanged = new EventListener(this, "onChanged")); }
		}

		public bool selected
		{
			get
			{
				Controller c = RelatedController();
				if (c != null)
					return c.selectedPage == relatedPage || c.selectedIndex.ToString() == relatedPage;
				return _selected;
			}
			set
			{
				if (mode == ButtonMode.Common)
					return;
				_selected = value;
				Controller c = RelatedController();
				if (c != null && value)
				{
					int i = c.pageNames.IndexOf(relatedPage);
					int n;
					c.selectedIndex = i >= 0 ? i : int.TryParse(relatedPage, out n) ? n : c.selectedIndex;
				}
				Controller b = GetController("button");
				if (b != null && b.pageNames.Count > 1)
				{
					int i = b.pageNames.IndexOf(value ? "down" : "up");
					b.selectedIndex = i >= 0 ? i : (value ? 1 : 0);
				}
			}
		}

		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);
			if (xml != null && xml.element != null)
				UIPackage.ReadButtonMode(this, xml.element);
		}

		Controller RelatedController()
		{
			if (relatedController == null || parent == null)
				return null;
			return parent.GetController(relatedController);
		}

		// What a tap does to the button itself, before its onClick listeners run.
		internal void OnTap()
		{
			if (UIConfig.buttonSound != null)
				Stage.inst.PlayOneShotSound(UIConfig.buttonSound);
			if (mode == ButtonMode.Check)
			{
				selected = !selected;
				Dispatch("onChanged", null);
			}
			else if (mode == ButtonMode.Radio && !selected)
			{
				selected = true;
				Dispatch("onChanged", null);
			}
		}
	}

	public class GLabel : GComponent
	{
	}

	public class GProgressBar : GComponent
	{
		double _value;
		internal double max = 100;

		public double value
		{
			get { return _value; }
			set
			{
				_value = value;
				GObject t = GetChild("title");
				if (t != null)
					t.text = (max > 0 ? (int)System.Math.Round(value / max * 100) : 0) + "%";
			}
		}
	}

	public class GTextField : GObject
	{
		public Color color { get; set; }
	}

	public class GRichTextField : GTextField
	{
	}

	public class GTextInput : GTextField
	{
	}

	public class GImage : GObject
	{
		public NTexture texture { get; set; }
	}

	public class GLoader : GObject
	{
		NTexture _texture;

		public string url
		{
			get { return base.icon; }
			set
			{
				base.icon = value;
				if (value != null)
					_texture = null;
			}
		}

		public override string icon
		{
			get { return url; }
			set { url = value; }
		}

		public NTexture texture
		{
			get { return _texture; }
			set
			{
				_texture = value;
				base.icon = null;
			}
		}

		public AlignType align { get; set; }

		public VertAlignType verticalAlign { get; set; }
	}

	public class GGraph : GObject
	{
	}

	public class GMovieClip : GObject
	{
	}

	public class GGroup : GObject
	{
	}

	public class GList : GComponent
	{
		EventListener _onClickItem;

		internal string defaultItem;

		public EventListener onClickItem
		{
			get { return _onClickItem ?? (_onClickItem = new EventListener(this, "onClickItem")); }
		}

		public GObject AddItemFromPool()
		{
			GObject item = UIPackage.CreateObjectFromURL(defaultItem);
			if (item != null)
				AddChild(item);
			return item;
		}

		// Items go back to the pool; the stand-in keeps no pool, so they are disposed.
		public void RemoveChildrenToPool()
		{
			for (int i = numChildren - 1; i >= 0; i--)
				RemoveChildAt(i).Dispose();
		}

		// A tap on an item selects it (single selection) and fires onClickItem with the item.
		internal void OnItemTap(GObject item)
		{
			foreach (GObject c in children)
			{
				GButton b = c as GButton;
				if (b != null && b.mode != ButtonMode.Common)
					b.selected = c == item;
			}
			Dispatch("onClickItem", item);
		}
	}
}
