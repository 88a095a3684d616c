/*
 * Binds a list of GoodsPlaceModel items to order-entry rows, each with an image, title, price,
 * stock text, a big/small unit toggle and a quantity field. GetView reuses rows through a
 * PlaceHolder kept in the view's Tag. Handlers are attached only when a row is first inflated, and
 * they read holder.model when they fire, so after recycling they act on whichever item the row now
 * shows. Entered quantities and chosen units live in goodsNumDic and goodsUnitDic on
 * _laceOrderPage.page, keyed by GoodId, which lets GetView restore them when an item scrolls back
 * into view. Offline mode loads images from local files and builds the detail page from local
 * data.
 */
using System;
using System.Collections.Generic;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.Graphics;
using Lorsalia.ZenroLia.Droid;
using Com.Nostra13.Universalimageloader.Core.Listener;

using Android.Text;
using Com.Nostra13.Universalimageloader.Core;
using System.IO;
using Path = System.IO.Path;

namespace Lorsalia.ZenroLia.Droid
{
    public class PlaceOrderAdapter : BaseAdapter
    {

        /// <summary>
        /// Items shown, indexed by GetView's position; the adapter keeps the caller's list
        /// reference rather than a copy.
        /// </summary>
        private List<GoodsPlaceModel> datas;
        private Context mContext;
        /// <summary>
        /// Owning renderer: its page holds the shared quantity and unit dictionaries, and its
        /// editList receives each quantity field created here.
        /// </summary>
        private PlaceOrderListViewRenderer _laceOrderPage;

        public PlaceOrderAdapter(List<GoodsPlaceModel> list, Context context, PlaceOrderListViewRenderer laceOrderPage)
        {
            datas = list;
            mContext = context;
            _laceOrderPage = laceOrderPage;
        }

        public override int Count
        {
            get { return datas.Count; }
        }


        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            PlaceHolder holder = null;

            // A null convertView means a brand-new row. It is inflated, its child views are cached
            // in a PlaceHolder and handlers are attached, which happens once per row view rather
            // than once per item.
            if (convertView == null)
            {
                holder = new PlaceHolder();
                convertView = LayoutInflater.FromContext(mContext).Inflate(Resource.Layout.PlaceOrderItemView, null);
                holder.imageView = convertView.FindViewById<ImageView>(Resource.Id.place_order_item_image);
                holder.titleLab = convertView.FindViewById<TextView>(Resource.Id.place_order_item_title);
                holder.pinpaiLab = convertView.FindViewById<TextView>(Resource.Id.place_order_item_pinpai);
                holder.attrLab = convertView.FindViewById<TextView>(Resource.Id.place_order_item_attr);
                holder.priceLab = convertView.FindViewById<TextView>(Resource.Id.place_order_item_price);
                holder.kucunLab = convertView.FindViewById<TextView>(Resource.Id.place_order_item_kucun);
                holder.quehuoLab = convertView.FindViewById<TextView>(Resource.Id.place_order_item_quehuo);
                holder.numEidt = convertView.FindViewById<EditText>(Resource.Id.place_order_Item_num);
                holder.unitLy = convertView.FindViewById<LinearLayout>(Resource.Id.place_order_item_unit_ly);
                holder.unitStrView = convertView.FindViewById<TextView>(Resource.Id.place_order_item_unit_str);
                holder.bigBtn = convertView.FindViewById<Button>(Resource.Id.place_order_item_bigunit);
                holder.smallBtn = convertView.FindViewById<Button>(Resource.Id.place_order_item_smallunit);


                // Selects unit 1. goodsUnitDic is updated only if the item already has an entry,
                // which the quantity handler creates. The price is defaultPrice when 1 is the
                // model's DefaultUnit, otherwise UnitPrice; e.g. DefaultUnit 2, Price 10,
                // UnitPrice 120 shows 120.
                holder.bigBtn.Click += ((sender, e) =>
                {
                    holder.defaultUnit = 1;
                    SetCheckedButton(holder.bigBtn);
                    SetCheckButton(holder.smallBtn);
                    if (_laceOrderPage.page.goodsUnitDic.ContainsKey(holder.model.GoodId))
                    {
                        _laceOrderPage.page.goodsUnitDic[holder.model.GoodId] = 1;
                    }
                    decimal dxz = (holder.model.DefaultUnit == 1 ? holder.defaultPrice : holder.model.UnitPrice);
                    if (holder.model.IsHuoDong == 1)
                    {
                        holder.priceLab.SetText(Html.FromHtml("<font>特价：￥ " + dxz.ToString("G0") + "</font>&nbsp;&nbsp;<font color=\"red\">（" + holder.model.EndTime + "）</font>"), TextView.BufferType.Normal);
                    }
                    else
                    {
                        holder.priceLab.Text = "￥ " + dxz.ToString("G0");
                    }
                    // The stock text follows the chosen unit: StockNum for unit 1,
                    // SmallUnitStockNum for unit 2. Unlike GetView, no stock threshold is applied
                    // here.
                    if (holder.model.IsInvoicing && holder.model.GoodsStock != null)
                    {
                        holder.kucunLab.Text = "库存：" + holder.model.GoodsStock.StockNum.ToString();
                    }
                });

                // Mirror of the big-unit handler for unit 2, showing SmallUnitStockNum.
                holder.smallBtn.Click += ((sender, e) =>
                {
                    holder.defaultUnit = 2;
                    SetCheckedButton(holder.smallBtn);
                    SetCheckButton(holder.bigBtn);
                    if (_laceOrderPage.page.goodsUnitDic.ContainsKey(holder.model.GoodId))
                    {
                        _laceOrderPage.page.goodsUnitDic[holder.model.GoodId] = 2;
                    }
                    decimal dz = (holder.model.DefaultUnit == 2 ? holder.defaultPrice : holder.model.UnitPrice);
                    if (holder.model.IsHuoDong == 1)
                    {
                        holder.priceLab.SetText(Html.FromHtml("<font>特价：￥ " + dz.ToString("G0") + "</font>&nbsp;&nbsp;<font color=\"red\">(" + holder.model.EndTime + ")</font>"), TextView.BufferType.Normal);
                    }
                    else
                    {
                        holder.priceLab.Text = "￥ " + dz.ToString("G0");
                    }
                    if (holder.model.IsInvoicing && holder.model.GoodsStock != null)
                    {
                        holder.kucunLab.Text = "库存：" + holder.model.GoodsStock.SmallUnitStockNum.ToString();
                    }
                });


                // Records the typed quantity by GoodId. Text that does not parse as an int,
                // including an empty field, leaves both dictionaries unchanged. A new key is added
                // to goodsNumDic and goodsUnitDic together, with the row's current unit, so the
                // restore step below can index goodsUnitDic whenever goodsNumDic has the key.
                holder.numEidt.TextChanged += (sender, e) =>
                {
                    int num = 0;
                    int gid = holder.model.GoodId;
                    if (int.TryParse(holder.numEidt.Text, out num))
                    {
                        if (_laceOrderPage.page.goodsNumDic.ContainsKey(gid))
                        {
                            _laceOrderPage.page.goodsNumDic[gid] = num;
                        }
                        else
                        {
                            _laceOrderPage.page.goodsNumDic.Add(gid, num);
                            _laceOrderPage.page.goodsUnitDic.Add(gid, holder.defaultUnit);
                        }
                    }
                };

                // Offline, the detail page is built from GoodsService data and the row's
                // defaultPrice, and nothing happens if the lookup returns null. Online, it is
                // opened by GoodId and the page's SelectUserId.
                holder.imageView.Click += (sender, e) =>
                {

                    if (_laceOrderPage.page.IsOffline)
                    {
                        GoodsService gService = new GoodsService();
                        GoodsServiceModel goodModel = gService.Get(holder.model.GoodId);
                        if (goodModel != null)
                        {
                            AllInterface.NavigationPage.PushPage(new OfflineGoodsInfoPage(goodModel, holder.defaultPrice));
                        }
                    }
                    else
                    {
                        AllInterface.NavigationPage.PushPage(new PlaceGoodsInfoPage(holder.model.GoodId, _laceOrderPage.page.SelectUserId));
                    }

                };


                // The holder is kept in Tag so recycled rows skip inflation. editList gets one
                // entry per inflated row view, not one per item.
                convertView.Tag = holder;
                _laceOrderPage.editList.Add(holder.numEidt);
            }
            else
            {
                holder = (PlaceHolder)convertView.Tag;
            }
            // The model is assigned before the text is cleared because clearing raises
            // TextChanged, which reads holder.model. An empty string fails TryParse, so the stored
            // quantity survives.
            holder.model = datas[position];
            holder.numEidt.Text = string.Empty;
            if (_laceOrderPage.page.IsOffline)
            {
                // Offline images come from the app's files directory, with slashes in GImage
                // turned into underscores to form a flat file name; e.g. GImage "a/b.jpg" loads
                // ".../kwyimage/dbimage/small/a_b.jpg".
                string loaclRootDir = Path.Combine(mContext.ApplicationContext.FilesDir.AbsolutePath, "kwyimage" + "/" + "dbimage" + "/" + "small");
                string localFault = loaclRootDir + "/" + holder.model.GImage.Replace("/", "_");

                Com.Bumptech.Glide.Glide.With(mContext).Load(localFault).Placeholder(Resource.Drawable.loading).Into(holder.imageView);
            }
            else
            {
                Com.Bumptech.Glide.Glide.With(mContext).Load(holder.model.GImage).Placeholder(Resource.Drawable.loading).Into(holder.imageView);
            }

            // defaultPrice is the price of the model's DefaultUnit and is used by the unit
            // handlers and the offline detail page. IsHuoDong 1 replaces it with HPrice; IsHuoDong
            // 2 keeps Price and adds Htext and EndTime to the title.
            holder.defaultPrice = holder.model.Price;
            if (holder.model.IsHuoDong == 2)//惠
            {
                holder.priceLab.Text = "￥ " + holder.model.Price.ToString("G0");
                holder.titleLab.SetText(Html.FromHtml("<font>" + holder.model.Title + "</font>&nbsp;&nbsp;<small><font color=\"red\">惠：" + holder.model.Htext + "（" + holder.model.EndTime + "）</font></small>"), TextView.BufferType.Normal);
            }
            else if (holder.model.IsHuoDong == 1)//特
            {
                holder.titleLab.Text = holder.model.Title;
                holder.defaultPrice = holder.model.HPrice;
                holder.priceLab.SetText("特价：￥ " + holder.model.HPrice.ToString("G0") + "  (" + holder.model.EndTime + ")", TextView.BufferType.Normal);
            }
            else
            {
                holder.titleLab.Text = holder.model.Title;
                holder.priceLab.Text = "￥ " + holder.model.Price.ToString("G0");
            }


            // canPlace starts false and becomes true only for invoiced items whose stock object is
            // missing or too low; when true, the quantity field is hidden below. Non-invoiced
            // items never set it and show no stock text.
            holder.kucunLab.Text = string.Empty;
            bool canPlace = false;
            if (holder.model.IsInvoicing == true)
            {
                if (holder.model.GoodsStock != null)
                {
                    // Stock is measured in the model's DefaultUnit, even if a different unit was
                    // chosen earlier.
                    decimal canPlaceNum = (holder.model.DefaultUnit == 2 ? holder.model.GoodsStock.SmallUnitStockNum : holder.model.GoodsStock.StockNum);

                    // Sale users need stock above 0, others above 4. Example: stock 3 shows the
                    // stock text for a sale user but sets canPlace for anyone else.
                    if ((canPlaceNum > 0 && CurrentUser.User.IsSale) || (canPlaceNum > 4 && !CurrentUser.User.IsSale))
                    {
                        holder.kucunLab.Visibility = ViewStates.Visible;
                        holder.kucunLab.Text = "库存：" + (holder.model.DefaultUnit == 2 ? holder.model.GoodsStock.SmallUnitStockNum.ToString() : holder.model.GoodsStock.StockNum.ToString());
                    }
                    else
                    {
                        canPlace = true;
                    }
                }
                else
                {
                    canPlace = true;
                }
            }

            // Reset on every bind so a recycled row does not keep the previous item's unit. It
            // stays 0 when the model has no DefaultUnit, and the unit row is hidden.
            holder.defaultUnit = 0;
            if (holder.model.DefaultUnit > 0)
            {
                holder.unitLy.Visibility = ViewStates.Visible;
                holder.defaultUnit = holder.model.DefaultUnit;
                TextView unitView = convertView.FindViewById<TextView>(Resource.Id.place_order_item_unit_str);
                // Example: Unit "box", UnitNum 12, SmallUnit "pc" gives "box/12pc".
                unitView.Text = holder.model.Unit + "/" + holder.model.UnitNum + holder.model.SmallUnit;
                if (holder.model.DefaultUnit == 1)
                {
                    SetCheckedButton(holder.bigBtn);
                    SetCheckButton(holder.smallBtn);

                }
                else
                {
                    SetCheckedButton(holder.smallBtn);
                    SetCheckButton(holder.bigBtn);
                }
                holder.bigBtn.Text = holder.model.Unit;
                holder.smallBtn.Text = holder.model.SmallUnit;
            }
            else
            {
                holder.unitLy.Visibility = ViewStates.Gone;
            }

            // IsQueHuo or canPlace hides and disables the quantity field and shows quehuoLab
            // instead, with IsQueHuo choosing the second of its two texts.
            if (holder.model.IsQueHuo || canPlace == true)
            {
                holder.numEidt.Visibility = ViewStates.Gone;
                holder.numEidt.Enabled = false;
                holder.quehuoLab.Visibility = ViewStates.Visible;
                holder.quehuoLab.Text = "缺货";
                holder.kucunLab.Visibility = ViewStates.Gone;
                if (holder.model.IsQueHuo)
                {
                    holder.quehuoLab.Text = "停售";
                }

            }
            else
            {
                holder.numEidt.Visibility = ViewStates.Visible;
                holder.numEidt.Enabled = true;
                holder.quehuoLab.Visibility = ViewStates.Gone;
                holder.kucunLab.Visibility = ViewStates.Visible;

                // Restores a quantity entered earlier for this GoodId. Setting the text raises
                // TextChanged, which rewrites the same value under the existing key.
                int gid = holder.model.GoodId;
                if (_laceOrderPage.page.goodsNumDic.ContainsKey(gid))
                {
                    holder.numEidt.Text = _laceOrderPage.page.goodsNumDic[gid].ToString();
                    // If the stored unit differs from the model's default, the toggle, price and
                    // stock text are redone as the unit handlers would; e.g. DefaultUnit 1 with
                    // stored unit 2 checks smallBtn and shows UnitPrice and SmallUnitStockNum.
                    if (holder.defaultUnit != _laceOrderPage.page.goodsUnitDic[gid])
                    {
                        holder.defaultUnit = _laceOrderPage.page.goodsUnitDic[gid];
                        if (holder.defaultUnit == 1)
                        {
                            SetCheckedButton(holder.bigBtn);
                            SetCheckButton(holder.smallBtn);

                        }
                        else
                        {
                            SetCheckedButton(holder.smallBtn);
                            SetCheckButton(holder.bigBtn);
                        }
                        decimal restoredPrice = (holder.model.DefaultUnit == holder.defaultUnit ? holder.defaultPrice : holder.model.UnitPrice);
                        if (holder.model.IsHuoDong == 1)
                        {
                            holder.priceLab.SetText(Html.FromHtml("<font>特价：￥ " + restoredPrice.ToString("G0") + "</font>&nbsp;&nbsp;<font color=\"red\">（" + holder.model.EndTime + "）</font>"), TextView.BufferType.Normal);
                        }
                        else
                        {
                            holder.priceLab.Text = "￥ " + restoredPrice.ToString("G0");
                        }
                        if (holder.model.IsInvoicing && holder.model.GoodsStock != null)
                        {
                            holder.kucunLab.Text = "库存：" + (holder.defaultUnit == 2 ? holder.model.GoodsStock.SmallUnitStockNum.ToString() : holder.model.GoodsStock.StockNum.ToString());
                        }
                    }

                }
            }
            // PinPai, BarCode, GuiGe and Attribute are set for every row, whatever the branches
            // above chose.
            holder.pinpaiLab.SetText(Html.FromHtml("<font>" + holder.model.PinPai + "</font>&nbsp;&nbsp;<font color=\"#969696\">" + holder.model.BarCode + "</font>"), TextView.BufferType.Normal);
            holder.attrLab.Text = holder.model.GuiGe + "  " + holder.model.Attribute;

            return convertView;
        }

        /// <summary>
        /// Unselected look: white background with blue text. Each toggle calls this on one button
        /// and SetCheckedButton on the other, so exactly one appears selected.
        /// </summary>
        private void SetCheckButton(Button btn)
        {
            btn.SetBackgroundResource(Resource.Drawable.btn_style_a_white);
            btn.SetTextColor(Color.ParseColor("#5ba2ee"));
        }

        /// <summary>
        /// Selected look: blue background with white text.
        /// </summary>
        private void SetCheckedButton(Button btn)
        {
            btn.SetBackgroundResource(Resource.Drawable.btn_style_a_blue);
            btn.SetTextColor(Color.White);
        }

        /// <summary>
        /// Returns 0 for every position, and GetItem returns null, so rows are bound only from
        /// datas by position in GetView.
        /// </summary>
        public override long GetItemId(int position)
        {
            return 0;
        }

        public override Java.Lang.Object GetItem(int position)
        {
            return null;
        }


    }
}
