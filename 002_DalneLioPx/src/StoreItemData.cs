/*
 * Plain data holders for store entries: an item with its price model and store position fields,
 * and a subclass that adds a bought flag.
 */
using DalneLio.Px.Item;
using UnityEngine;

namespace DalneLio.Px
{
/// <summary>
/// 不限次的商品
/// </summary>
public class StoreItemData
{
    public DalneLio.Px.Item.ItemModel Item { get; set; }
    public DalneLio.Px.Item.ItemModel Price { get; set; }
    public int StoreIndex;
    public int IndexOfStore;
    public bool GreenDot = false;
}

/// <summary>
/// 一次性的商品
/// </summary>
public class StoreOnceItemData : StoreItemData
{
    public bool Bought { get; set; }
}
}
