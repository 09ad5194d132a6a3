/*
 * Holds one card's loader and its column and row within a card area, and turns a column and row
 * into a screen point relative to that area; NewColnum and NewRow start equal to the given column
 * and row.
 */
using UnityEngine;
using FairyGUI;

public class CardView {
	/* 精灵  */	// 牌对象，牌分组对象
	private GObject _area_cards;
	public GLoader Card;
	public int Column;          // 牌分组中的第几个牌               
	public int Row;
	public int CardItem;		// 牌的说明
	public Vector2 ChangePostion;
	public Vector2 StartPostion;
	public int GroundIndex;  // 摆放在第几个员牌上		
	public bool IsRemove;    // 现抓的牌		
	public int NewColnum;   //  调整显示是的位置 
	public int NewRow;
	public CardView (GLoader card, GObject area_cards, int col, int row, int carditem)
	{
		_area_cards = area_cards;
		Card = card;	
		Column = col;
		Row = row;		
		CardItem = carditem;	
		NewColnum = col;
		NewRow = row;
	}

	public Vector2 GetPosition ()
	{
		return GetPosition (Column, Row);
	}

	/// <summary>
	/// The x offset is 40 plus 86 per column, and each row sits 70 higher, starting 55 above the
	/// area's bottom edge. For example, col 2 and row 1 give x = area.x + 212 and y = area.y +
	/// height - 125.
	/// </summary>
	public Vector2 GetPosition (int col, int row)
	{
		float x = _area_cards.x + 40;
		float y = _area_cards.y + _area_cards.height - 55 - row * 70;
		return new Vector2 (x + col * 86, y);
	}
}
