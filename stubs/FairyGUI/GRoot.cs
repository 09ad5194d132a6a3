/*
 * Stand-in for FairyGUI's GRoot, Stage, Timers and UIConfig. GRoot is the screen's top component:
 * windows, popups and the modal-wait pane are its children. Stage keeps the sound volume (sounds are
 * not heard here). Timers call their callbacks on the frame clock (UnityEngine.Host.onFrame, Time.deltaTime).
 */
using System.Collections.Generic;
using UnityEngine;

namespace FairyGUI
{
	public class GRoot : GComponent
	{
		static GRoot _inst;

		GObject _modalWaitPane;
		readonly List<GObject> _popups = new List<GObject>();
		readonly List<GObject> _justClosed = new List<GObject>();

		public static GRoot inst
		{
			get { return _inst ?? (_inst = new GRoot()); }
		}

		GRoot()
		{
			name = "GRoot";
			SetSize(Screen.width > 0 ? Screen.width : 1334, Screen.height > 0 ? Screen.height : 750);
		}

		internal static void Reset()
		{
			_inst = null;
		}

		public void ShowWindow(Window win)
		{
			bool wasShowing = win.parent == this;
			AddChild(win);
			if (_modalWaitPane != null && _modalWaitPane.parent == this)
				AddChild(_modalWaitPane);
			if (!wasShowing)
				win.Shown();
		}

		public void HideWindowImmediately(Window win, bool dispose)
		{
			if (win.parent == this)
				RemoveChild(win);
			if (dispose)
				win.Dispose();
		}

		public void ShowModalWait()
		{
			if (_modalWaitPane == null || _modalWaitPane.disposed)
			{
				_modalWaitPane = UIConfig.globalModalWaiting != null ? UIPackage.CreateObjectFromURL(UIConfig.globalModalWaiting) : null;
				if (_modalWaitPane == null)
					return;
			}
			_modalWaitPane.SetSize(width, height);
			AddChild(_modalWaitPane);
		}

		public void CloseModalWait()
		{
			if (_modalWaitPane != null && _modalWaitPane.parent == this)
				RemoveChild(_modalWaitPane);
		}

		internal GObject modalWaitPane
		{
			get { return _modalWaitPane != null && _modalWaitPane.parent == this ? _modalWaitPane : null; }
		}

		/// <summary>
		/// With no target, this stub leaves the popup where it already is. FairyGUI places it at
		/// the last touch position.
		/// </summary>
		public void ShowPopup(GObject popup, GObject target = null)
		{
			_popups.Remove(popup);
			_popups.Add(popup);
			AddChild(popup);
			if (target != null)
			{
				// below the target, kept on the screen
				Vector2 p = target.TransformPoint(new Vector2(0, target.height), this);
				float px = p.x, py = p.y;
				if (px + popup.width > width)
					px = width - popup.width;
				if (py + popup.height > height)
					py = target.TransformPoint(new Vector2(0, 0), this).y - popup.height;
				popup.SetXY(px < 0 ? 0 : px, py < 0 ? 0 : py);
			}
		}

		public void TogglePopup(GObject popup)
		{
			TogglePopup(popup, null);
		}

		public void TogglePopup(GObject popup, GObject target)
		{
			if (_justClosed.Contains(popup))
				return;
			if (_popups.Contains(popup) && popup.parent == this)
				HidePopup(popup);
			else
				ShowPopup(popup, target);
		}

		public void HidePopup(GObject popup)
		{
			_popups.Remove(popup);
			if (popup != null && popup.parent == this)
				RemoveChild(popup);
		}

		internal bool IsPopup(GObject obj)
		{
			return _popups.Contains(obj) && obj.parent == this;
		}

		// A touch closes the popups it is not inside; a toggle in the same tap leaves them closed.
		internal void ClosePopupsOutside(GObject touched)
		{
			_justClosed.Clear();
			foreach (GObject p in _popups.ToArray())
			{
				bool inside = false;
				for (GObject o = touched; o != null; o = o.parent)
					if (o == p)
						inside = true;
				if (!inside)
				{
					HidePopup(p);
					_justClosed.Add(p);
				}
			}
		}
	}

	public class Stage
	{
		static Stage _inst;

		public static Stage inst
		{
			get { return _inst ?? (_inst = new Stage()); }
		}

		public float soundVolume { get; set; } = 1;

		// Sounds are not heard here.
		public void PlayOneShotSound(AudioClip clip)
		{
		}

		internal static void Reset()
		{
			_inst = null;
		}
	}

	public class Timers
	{
		class Item
		{
			public float interval;
			public int repeat;	// 0: for ever
			public TimerCallback callback;
			public object param;
			public float elapsed;
		}

		static readonly Timers _inst = new Timers();
		readonly List<Item> _items = new List<Item>();

		public static Timers inst
		{
			get { return _inst; }
		}

		public void Add(float interval, int repeat, TimerCallback callback, object callbackParam = null)
		{
			Item item = _items.Find(i => i.callback == callback);
			if (item == null)
			{
				item = new Item();
				_items.Add(item);
			}
			item.interval = interval;
			item.repeat = repeat;
			item.callback = callback;
			item.param = callbackParam;
			item.elapsed = 0;
			Host.onFrame -= Tick;
			Host.onFrame += Tick;
		}

		void Tick()
		{
			float dt = Time.deltaTime;
			foreach (Item item in _items.ToArray())
			{
				if (!_items.Contains(item))
					continue;
				item.elapsed += dt;
				if (item.elapsed < item.interval)
					continue;
				item.elapsed = item.interval > 0 ? item.elapsed % item.interval : 0;
				if (item.repeat > 0 && --item.repeat == 0)
					_items.Remove(item);
				item.callback(item.param);
			}
		}

		internal void Clear()
		{
			_items.Clear();
		}
	}

	public static class UIConfig
	{
		public static string globalModalWaiting;
		public static string tooltipsWin;
		public static AudioClip buttonSound;
	}
}
