/*
 * An ExListView subclass that only holds state: a goods list that starts empty, two callbacks,
 * quantity and unit dictionaries, a selected user id and flags. No logic inside the class uses any
 * of it.
 */
using System;
using Xamarin.Forms;
using System.Collections.Generic;

namespace Lorsalia.ZenroLia
{
    public class PlaceOrderListView : ExListView
    {
        public PlaceOrderListView()
        {
            DataSource = new List<GoodsPlaceModel>();
        }

        public List<GoodsPlaceModel> DataSource { get; set; }


        public Action DataChange { get; set; }

        public Action ClearEidt { get; set; }

        /// <summary>
        /// Neither dictionary is initialised here, so both stay null until a caller assigns them.
        /// </summary>
        public Dictionary<int, int> goodsNumDic;

        public Dictionary<int, short> goodsUnitDic;

        public int SelectUserId { get; set; }

        public bool isInit;
        public bool IsOffline { get; set; }
    }
}
