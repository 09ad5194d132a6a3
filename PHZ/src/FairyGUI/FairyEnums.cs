/*
 * Shared callback signatures, enums and small interfaces for the UI toolkit. The enums give each
 * member an explicit number, so adding or reordering members does not change the existing values.
 * Zero is each enum's default member. The callbacks receive nothing, an EventContext, a timer
 * parameter or a list index.
 */
using System;
using UnityEngine;

namespace FairyGUI
{
	public delegate void EventCallback0();
	/// <summary>
	/// Receives the EventContext of the raised event; EventCallback0 is for handlers that need no
	/// context.
	/// </summary>
	public delegate void EventCallback1(EventContext context);
	/// <summary>
	/// The param object is passed to the callback and may be of any type.
	/// </summary>
	public delegate void TimerCallback(object param);
	/// <summary>
	/// Maps a list index to the string for that item.
	/// </summary>
	public delegate string ListItemProvider(int index);
	/// <summary>
	/// Called with an index and its GObject so that list item can be filled.
	/// </summary>
	public delegate void ListItemRenderer(int index, GObject item);

	public delegate void TransitionHook();

	public enum BlendMode
	{
		Normal = 0,
		None = 1,
		Add = 2,
		Multiply = 3,
		Screen = 4,
		Erase = 5,
		Mask = 6,
		Below = 7,
		Off = 8,
		Custom1 = 9,
		Custom2 = 10,
		Custom3 = 11,
	}

	public enum PackageItemType
	{
		Image = 0,
		MovieClip = 1,
		Sound = 2,
		Component = 3,
		Atlas = 4,
		Font = 5,
		Misc = 6
	}

	public enum ListLayoutType
	{
		SingleColumn = 0,
		SingleRow = 1,
		FlowHorizontal = 2,
		FlowVertical = 3,
		Pagination = 4
	}

	public enum ListSelectionMode
	{
		Single = 0,
		Multiple = 1,
		Multiple_SingleClick = 2,
		None = 3
	}

	public enum AlignType
	{
		Left = 0,
		Center = 1,
		Right = 2
	}

	public enum VertAlignType
	{
		Top = 0,
		Middle = 1,
		Bottom = 2
	}

	public enum FlipType
	{
		None = 0,
		Horizontal = 1,
		Vertical = 2,
		Both = 3
	}

	public enum OverflowType
	{
		Visible = 0,
		Hidden = 1,
		Scroll = 2
	}

	public enum AutoSizeType
	{
		None = 0,
		Both = 1,
		Height = 2,
		Shrink = 3
	}

	public enum FillType
	{
		None = 0,
		Scale = 1,
		ScaleMatchHeight = 2,
		ScaleMatchWidth = 3,
		ScaleFree = 4
	}

	public enum FillMethod
	{
		None = 0,
		Horizontal = 1,
		Vertical = 2,
		Radial90 = 3,
		Radial180 = 4,
		Radial360 = 5
	}

	public enum Origin90
	{
		TopLeft = 0,
		TopRight = 1,
		BottomLeft = 2,
		BottomRight = 3
	}

	public enum Origin180
	{
		Top = 0,
		Bottom = 1,
		Left = 2,
		Right = 3
	}

	/// <summary>
	/// Uses the same names and numbers as Origin180.
	/// </summary>
	public enum Origin360
	{
		Top = 0,
		Bottom = 1,
		Left = 2,
		Right = 3
	}

	public enum OriginHorizontal
	{
		Left = 0,
		Right = 1
	}

	public enum OriginVertical
	{
		Top = 0,
		Bottom = 1
	}

	public enum ProgressTitleType
	{
		Percent = 0,
		ValueAndMax = 1,
		Value = 2,
		Max = 3
	}

	public enum ScrollBarDisplayType
	{
		Default = 0,
		Visible = 1,
		Auto = 2,
		Hidden = 3
	}

	public enum ScrollType
	{
		Horizontal = 0,
		Vertical = 1,
		Both = 2
	}

	public enum ButtonMode
	{
		Common = 0,
		Check = 1,
		Radio = 2
	}

	public interface IColorGear
	{
		/// <summary>
		/// Implementations expose a single colour that can be read and written.
		/// </summary>
		Color color { get; set; }
	}

	public interface IAnimationGear
	{
		bool playing { get; set; }
		/// <summary>
		/// Exposes the frame number together with the playing flag.
		/// </summary>
		int frame { get; set; }
	}

	public enum HitTestMode
	{
		Default = 0,
		Raycast = 1
	}

	public interface IHitTest
	{
		void SetEnabled(bool value);
		/// <summary>
		/// localPoint is passed by ref, so an implementation may change the caller's point.
		/// </summary>
		bool HitTest(Container container, ref Vector2 localPoint);
	}

	public delegate void PlayCompleteCallback();

	public interface IUISource
	{
		string fileName { get; set; }
		bool loaded { get; }
		/// <summary>
		/// Loading takes a UILoadCallback, and callers can only read loaded.
		/// </summary>
		void Load(UILoadCallback callback);
	}

	public interface IFilter
	{
		/// <summary>
		/// Each filter is attached to one DisplayObject through target.
		/// </summary>
		DisplayObject target { get; set; }
		void Update();
		void Dispose();
	}

	public delegate void UILoadCallback();

	public enum FitScreen
	{
		None = 0,
		FitSize = 1,
		FitWidthAndSetMiddle = 2,
		FitHeightAndSetCenter = 3
	}

	public enum TransitionActionType
	{
		XY = 0,
		Size = 1,
		Scale = 2,
		Pivot = 3,
		Alpha = 4,
		Rotation = 5,
		Color = 6,
		Animation = 7,
		Visible = 8,
		Sound = 9,
		Transition = 10,
		Shake = 11,
		ColorFilter = 12,
		Skew = 13,
		/// <summary>
		/// Unknown is the last value, 14.
		/// </summary>
		Unknown = 14
	}	
}
