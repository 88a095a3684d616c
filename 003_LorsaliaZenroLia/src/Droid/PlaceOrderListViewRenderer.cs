using System.Collections.Generic;

using Android.Widget;
using Xamarin.Forms.Platform.Android;

namespace Lorsalia.ZenroLia.Droid
{
    /// <summary>
    /// The order list (PlaceOrderListView) with its rows from PlaceOrderAdapter over the page's
    /// DataSource: DataChange redraws the rows, ClearEidt empties every quantity box made so far.
    /// </summary>
    public class PlaceOrderListViewRenderer : ExListViewRenderer
    {
        public PlaceOrderListView page;

        /// <summary>
        /// The quantity boxes of the rows, one per inflated row.
        /// </summary>
        public List<EditText> editList = new List<EditText>();

        protected override void OnElementChanged(ElementChangedEventArgs<Xamarin.Forms.ListView> e)
        {
            base.OnElementChanged(e);
            if (e.NewElement != null)
            {
                page = (PlaceOrderListView)e.NewElement;
                var adapter = new PlaceOrderAdapter(page.DataSource, Context, this);
                Control.Adapter = adapter;
                page.DataChange = () => adapter.NotifyDataSetChanged();
                page.ClearEidt = () =>
                {
                    foreach (var edit in editList)
                    {
                        edit.Text = string.Empty;
                    }
                };
            }
        }
    }

    /// <summary>
    /// The views of one order row and the product bound to it.
    /// </summary>
    public class PlaceHolder : Java.Lang.Object
    {
        public ImageView imageView;
        public TextView titleLab;
        public TextView pinpaiLab;
        public TextView attrLab;
        public TextView priceLab;
        public TextView kucunLab;
        public TextView quehuoLab;
        public EditText numEidt;
        public LinearLayout unitLy;
        public TextView unitStrView;
        public Button bigBtn;
        public Button smallBtn;
        public GoodsPlaceModel model;

        /// <summary>
        /// Unit chosen: 0 none, 1 big, 2 small.
        /// </summary>
        public short defaultUnit;

        /// <summary>
        /// Price of the product's default unit.
        /// </summary>
        public decimal defaultPrice;
    }
}
