/*
 * Stand-in for FairyGUI's Window: a component shown on GRoot around a content pane. The first Show
 * runs OnInit at once, then DoShowAnimation (by default it calls OnShown); Hide runs DoHideAnimation
 * (by default HideImmediately). frame is the content pane's child named "frame"; a tap on the frame's
 * "closeButton" hides the window.
 */
namespace FairyGUI
{
	public class Window : GComponent
	{
		GComponent _contentPane;
		GComponent _frame;
		bool _inited;

		public Window()
		{
			name = GetType().Name;
		}

		public GComponent contentPane
		{
			get { return _contentPane; }
			set
			{
				if (_contentPane == value)
					return;
				if (_contentPane != null)
					RemoveChild(_contentPane);
				_contentPane = value;
				_frame = null;
				if (value != null)
				{
					AddChild(value);
					SetSize(value.width, value.height);
					_frame = value.GetChild("frame") as GComponent;
					GObject close = _frame != null ? _frame.GetChild("closeButton") : null;
					if (close != null)
						close.onClick.Add(Hide);
				}
			}
		}

		public GComponent frame
		{
			get { return _frame; }
		}

		public bool modal { get; set; }

		public bool isShowing
		{
			get { return parent != null; }
		}

		public void Show()
		{
			GRoot.inst.ShowWindow(this);
		}

		public void Hide()
		{
			if (isShowing)
				DoHideAnimation();
		}

		public void HideImmediately()
		{
			GRoot.inst.HideWindowImmediately(this, false);
		}

		protected virtual void OnInit()
		{
		}

		protected virtual void OnShown()
		{
		}

		protected virtual void DoShowAnimation()
		{
			OnShown();
		}

		protected virtual void DoHideAnimation()
		{
			HideImmediately();
		}

		// Called by GRoot once the window is on it.
		internal void Shown()
		{
			if (!_inited)
			{
				_inited = true;
				OnInit();
			}
			DoShowAnimation();
		}
	}
}
