/*
 * Picks the price for a goods item or cart entry from one of three price tiers chosen by hzType
 * (1, 2 or 3). A price from an unexpired HuoDong offer takes precedence over the tier's base
 * price. GetUnitPrice then converts the price between the model's DefaultUnit and a requested unit
 * using UnitNum. GetHuoDong packs one tier's offer fields into a GoodsHuoDongModel.
 */
using System;

namespace Lorsalia.ZenroLia.DbService.Model.Expand
{
  public static   class GoodsServiceModelExpand
    {
      /// <summary>
      /// An hzType outside 1–3 matches no branch and returns 0. When checkHuoDong is false, any
      /// offer is ignored.
      /// </summary>
      public static decimal GetDefaultPrice(this GoodsServiceModel model,short hzType, bool checkHuoDong = true)
      {
          var Price = new decimal(0);
          if (checkHuoDong)
          {
              var m = GetHuoDong(model, hzType);
              // GetHuoDong has already cleared IsHuoDong for past end times, so this end-time test
              // repeats that check against a fresh clock reading.
              if (m != null && m.IsHuoDong==1&&m.EndTime>DateTime.Now) {
                  return m.HPrice;
              }
          }
          if (hzType == 1)
          {
              Price = model.Price1;
          }
          else if (hzType == 2)
          {
              Price = model.Price2;
          }
          else if (hzType == 3) {
              Price = model.Price3;
          }
          return Price;
      }

      /// <summary>
      /// Example: Price 12, UnitNum 6, model.DefaultUnit 1, defaultUnit 2 gives 12 / 6 = 2.00; with
      /// model.DefaultUnit 2 and defaultUnit 1 it gives 12 * 6 = 72.
      /// </summary>
      public static decimal GetUnitPrice(this GoodsServiceModel model, short userType,short defaultUnit)
      {
          var Price = model.GetDefaultPrice(userType);

          if (defaultUnit == 0||model.DefaultUnit==defaultUnit)
          {
              return Price;
          }
          if (model.DefaultUnit == 1)
          {
              // Math.Round uses banker's rounding by default, so 0.125 becomes 0.12.
              return Math.Round(Price / model.UnitNum,2); 
          }
          else {
              return Price * model.UnitNum ;
          }
      }


      /// <summary>
      /// For an hzType outside 1–3, the result keeps IsHuoDong 0, null strings and
      /// DateTime.MinValue, so it never counts as active.
      /// </summary>
      public static GoodsHuoDongModel GetHuoDong(this GoodsServiceModel m, short hzType)
      {
          short IsHuoDong = 0;
          string HText = null;
          decimal HPrice = 0;
          string EndTime = null;
          DateTime EndTimeDate = DateTime.MinValue;
          if (hzType == 1)
          {
              IsHuoDong = m.IsHuoDong;
              HText = m.Htext;
              HPrice = m.HPrice;
              EndTime = m.HEndTime.ToString("yyyy-MM-dd");
              EndTimeDate = m.HEndTime;
          }
          else if (hzType == 2)
          {
              IsHuoDong = m.IsHuoDong1;
              HText = m.Htext1;
              HPrice = m.HPrice1;
              EndTime = m.HEndTime1.ToString("yyyy-MM-dd");
              EndTimeDate = m.HEndTime1;
          }
          else if (hzType == 3)
          {
              IsHuoDong = m.IsHuoDong2;
              HText = m.Htext2;
              HPrice = m.HPrice2;
              EndTime = m.HEndTime2.ToString("yyyy-MM-dd");
              EndTimeDate = m.HEndTime2;
          }

          // An offer whose end time has passed is reported as inactive, but its price and text are
          // still returned.
          if (EndTimeDate < DateTime.Now) {
              IsHuoDong = 0;
          }
          return new GoodsHuoDongModel
          {
              IsHuoDong = IsHuoDong,
              EndTimeStr = EndTime,
              HPrice = HPrice,
              HText = HText,
              EndTime =EndTimeDate
          };
      }

        /// <summary>
        /// A positive EditPrice wins outright when isEditPrice is true, and no unit conversion is
        /// applied to it. Otherwise an active offer for the matching tier is used, then the base
        /// tier price. The unit conversion is the same as in GetUnitPrice.
        /// </summary>
        public static decimal GetDefaultPrice(this CartGoodsTempModel model, short hzType, short defaultUnit, bool isEditPrice = true)
        {
          
            if (isEditPrice && model.EditPrice > 0)
            {
                return model.EditPrice;
          }
            var Price = new decimal(0);
            if (model.IsHuoDong == 1 && hzType == 1 && model.HEndTime>System.DateTime.Now)
            {
                Price = model.HPrice;
            }
            else if (model.IsHuoDong1 == 1 && hzType == 2 && model.HEndTime1>System.DateTime.Now)
            {
                Price = model.HPrice1;
            }
            else if (model.IsHuoDong2 == 1 && hzType == 3 && model.HEndTime2>System.DateTime.Now)
            {
                Price = model.HPrice2;
            }
            else if (hzType == 1)
            {
                Price = model.Price1;
            }
            else if (hzType == 2)
            {
                Price = model.Price2;
            }
            else if (hzType == 3)
            {
                Price = model.Price3;
            }
            if (defaultUnit == 0 || model.DefaultUnit == defaultUnit)
            {
                return Price;
            }
            if (model.DefaultUnit == 1)
            {
                return Math.Round(Price / model.UnitNum, 2);
            }
            else
            {
                return Price * model.UnitNum;
            }
        }
    }

    public class GoodsHuoDongModel{
        public short IsHuoDong{get;set;}
        public string HText { get; set; }
        public decimal HPrice { get; set; }
        public string EndTimeStr { get; set; }
        public DateTime EndTime { get; set; }
    }
}
