/*
 * Builds a search form page whose seven tappable rows (payment status, customer, brand, start
 * date, start time, end date, end time) collect filters, plus a button that opens the order list
 * page with them. The chosen values live in the row controls and the userId field. The payment row
 * keeps its code in the label's StyleId, the customer callback writes the label and userId, and
 * the brand label itself is handed to the brand page. Every row comes from one of three GetContent
 * overloads that differ only in the control type. Nothing is read until the button is clicked,
 * when all controls are read at once.
 */
using System;
using System.Collections.Generic;
using Xamarin.Forms;

namespace Lorsalia.ZenroLia
{
    public class QueryTerms : BasePage
    {
        /// <summary>
        /// Holds the id of the picked customer. It stays 0 until the customer page callback runs,
        /// and the query button passes its current value either way.
        /// </summary>
        public int userId;
        /// <summary>
        /// Kept as a field so that the customer row and the customer page callback write to the
        /// same label. Its placeholder text is replaced by the picked customer's name.
        /// </summary>
        public Label SelectCustomer = new Label() { TextColor = Color.FromHex("949494"), Text = "请选择", FontSize = 14, HorizontalOptions = LayoutOptions.End, VerticalOptions = LayoutOptions.CenterAndExpand, FontAttributes = FontAttributes.Bold };
        public QueryTerms()
        {
            // Sets the header text on the inherited label, then builds the rows into the inherited
            // stack and shows that stack as the page content.
            showLabel.Text = "数据分析 - 查询";
            BackgroundColor = Color.FromHex("F0F0F0");
            getQueryStack();
            Content = stack;
        }

        void getQueryStack()
        {
            // StyleId holds the selected payment code, not a style. Its initial "0" matches the
            // first key of the action sheet dictionary, so the defaults for Text and code agree.
            Label PayStatus = new Label { TextColor = Color.FromHex("949494"), Text = "全部",StyleId="0", FontSize = 14, HorizontalOptions = LayoutOptions.EndAndExpand, VerticalOptions = LayoutOptions.CenterAndExpand, FontAttributes = FontAttributes.Bold };
            Label saleName = new Label() { TextColor = Color.FromHex("949494"), Text = "请选择", FontSize = 14, HorizontalOptions = LayoutOptions.EndAndExpand, VerticalOptions = LayoutOptions.CenterAndExpand, FontAttributes = FontAttributes.Bold };
            Label Brand = new Label() { TextColor = Color.FromHex("949494"), Text = "请选择", FontSize = 14, HorizontalOptions = LayoutOptions.EndAndExpand, VerticalOptions = LayoutOptions.CenterAndExpand, FontAttributes = FontAttributes.Bold };
            // Defaults the search window to begin one month before the moment the page is built.
            ExDatePicker StartTime = new ExDatePicker { HorizontalOptions = LayoutOptions.EndAndExpand, VerticalOptions = LayoutOptions.CenterAndExpand, Date = DateTime.Now.AddMonths(-1), FontSize = 14, HasBorder = false };
            ExTimePicker StartHour = new ExTimePicker { HorizontalOptions = LayoutOptions.EndAndExpand, VerticalOptions = LayoutOptions.CenterAndExpand, FontSize = 14, HasBorder = false };
            ExDatePicker EndTime = new ExDatePicker { HorizontalOptions = LayoutOptions.EndAndExpand, VerticalOptions = LayoutOptions.CenterAndExpand, FontSize = 14, HasBorder = false };
            // Defaults the end time to 23:59:59, so the chosen end date is included up to its last
            // second.
            ExTimePicker EndHour = new ExTimePicker { HorizontalOptions = LayoutOptions.EndAndExpand, VerticalOptions = LayoutOptions.CenterAndExpand, FontSize = 14, Time = new TimeSpan(23, 59, 59), HasBorder = false };

            StackLayout LoginForm = new StackLayout
            {
                VerticalOptions = LayoutOptions.FillAndExpand,
                Spacing = 10,
                Children = {
                    new StackLayout{
                        Spacing=0,
                        Children={
                            Common.GetLine(),
                            GetContent("付款状态",PayStatus,(e)=>{
                                // Keys are the codes sent to the query, and values are the texts
                                // shown in the sheet and on the label.
                                Dictionary<string,string> dicStr=new Dictionary<string, string>();
                                dicStr.Add("0","全部");
                                dicStr.Add("1","未付款");
                                dicStr.Add("2","已付款");
                                // The callback receives the chosen key. The dictionary indexer
                                // below throws KeyNotFoundException for any key other than the
                                // three added here.
                                AllInterface.Dialog.ActionSheet("选择付款状态",dicStr,(str)=>{
                                    // Example: picking key "2" sets the label text to "已付款" and
                                    // StyleId to "2", and that code is what the query button
                                    // sends.
                                    PayStatus.Text=dicStr[str].ToString();
                                    PayStatus.StyleId=str;
                                },"取消",null);
                            }),
                            Common.GetLine()
                        }
                    },
                    new StackLayout{
                        Spacing=0,
                        Children={
                            Common.GetLine(),
                            GetContent("客 户",SelectCustomer,(e)=>{
                                // The callback receives the customer's id, name, address and
                                // phone; only the id and name are kept.
                                AllInterface.NavigationPage.PushPage(new SelectSaleAreaPage(2,(uId,nike,address,phone)=>{
                                    SelectCustomer.Text=nike;
                                    userId=uId;
                                    // Pops the selection page after both values are stored, so the
                                    // form is shown again with the updated label.
                                    AllInterface.NavigationPage.PopPage();
                                }));
                            }),
                            Common.GetLine()
                        }
                    },
                    new StackLayout{
                        Spacing=0,
                        Children={
                            Common.GetLine(),
                            GetContent("品 牌",Brand,(e)=>{
                                // Passes the Brand label object itself, so any text the brand page
                                // writes into it is what the query button later reads as
                                // Brand.Text.
                                AllInterface.NavigationPage.PushPage(new SelectBrandForOrder(Brand));
                            }),
                            Common.GetLine()
                        }
                    },
                    new StackLayout{
                        Spacing=0,
                        Children={
                            Common.GetLine(),
                            GetContent("开始日期",StartTime,(e)=>{

                            }),
                            Common.GetLine()
                        }
                    },
                    new StackLayout{
                        Spacing=0,
                        Children={
                            Common.GetLine(),
                            GetContent("开始时间",StartHour,(e)=>{

                            }),
                            Common.GetLine()
                        }
                    },
                    new StackLayout{
                        Spacing=0,
                        Children={
                            Common.GetLine(),
                            GetContent("结束日期",EndTime,(e)=>{

                            }),
                            Common.GetLine()
                        }
                    },
                    new StackLayout{
                        Spacing=0,
                        Children={
                            Common.GetLine(),
                            GetContent("结束时间",EndHour,(e)=>{

                            }),
                            Common.GetLine()
                        }
                    }
                }
            };

            // The button reads nothing when it is built. All filter values are taken only in its
            // Clicked handler.
            Button queryButton = new Button
            {
                TextColor = Color.White,
                BackgroundColor = Color.FromHex("0092de"),
                Text = "确认查询",
                FontAttributes=FontAttributes.Bold,
                FontSize=18,
                BorderRadius=2
            };
            queryButton.Clicked+=(sender,e1)=>{
                // Each bound joins the date's "d" short date (current culture) and the TimeSpan's
                // default hh:mm:ss form with a space. With the default end time, the end string
                // ends in " 23:59:59". The customer filter is the userId field, not the label
                // text.
                AllInterface.NavigationPage.PushPage(new lnterlligentOrderList(PayStatus.StyleId,StartTime.Date.ToString ("d") + " " + StartHour.Time.ToString(), EndTime.Date.ToString ("d") + " " + EndHour.Time.ToString(),Brand.Text,userId,saleName.StyleId));
            };
            // Added after the seven rows so the button sits below them, with side padding matching
            // the rows' 10-unit inset.
            LoginForm.Children.Add(new StackLayout{
                Padding=new Thickness(10,0,10,5),
                Children={
                    queryButton
                }
            });

            // Wraps the form in a scroll view so that all rows and the button stay reachable when
            // they do not fit on the screen.
            stack.Children.Add(new ScrollView
            {
                Content = LoginForm,
                VerticalOptions = LayoutOptions.FillAndExpand
            });
        }

        /// <summary>
        /// Replaces the placeholder text with an empty string and leaves any other text unchanged.
        /// Equals is called on Text, so a label whose Text is null throws NullReferenceException.
        /// </summary>
        void setDefaultVal(Label objLabel)
        {
            if (objLabel.Text.Equals("请选择"))
            {
                objLabel.Text = string.Empty;
            }
        }

        /// <summary>
        /// 一个label显示
        /// </summary>
        /// <returns>The content.</returns>
        /// <param name="nameLab">Text.</param>
        /// <param name="tlab">Tlab.</param>
        /// <param name="action">Action.</param>
        View GetContent(string nameLab, Label tlab, Action<object> action)
        {
            // Builds a white 35-high horizontal row with a fixed 100-wide bold name on the left
            // and the value control plus an arrow image on the right. The arrow is pushed to the
            // right by EndAndExpand.
            StackLayout nameStackLayout = new StackLayout
            {
                Padding = new Thickness(10, 0, 0, 0),
                Children = {
                    new Label { Text = nameLab, TextColor = Color.FromHex("6d6d6d"), FontSize = 14 ,WidthRequest=100,HorizontalOptions=LayoutOptions.StartAndExpand,VerticalOptions=LayoutOptions.CenterAndExpand,FontAttributes=FontAttributes.Bold}
                },
                HorizontalOptions = LayoutOptions.StartAndExpand
            };
            // The value control is inserted into this stack, so a control passed here becomes a
            // child of this row.
            StackLayout close = new StackLayout
            {
                Padding = new Thickness(0, 0, 10, 0),
                Children = {
                    tlab,
                    new StackLayout{
                        Children={
                            new LorsaliaImage{Source="settingcell_arrow.png",VerticalOptions=LayoutOptions.CenterAndExpand,HorizontalOptions=LayoutOptions.EndAndExpand}
                        },
                        Padding=new Thickness(5,0,0,0)
                    }
                },
                Orientation = StackOrientation.Horizontal,
                Spacing = 5,
                HorizontalOptions = LayoutOptions.EndAndExpand
            };
            StackLayout stackList = new StackLayout
            {
                BackgroundColor = Color.White,
                Orientation = StackOrientation.Horizontal,
                VerticalOptions = LayoutOptions.FillAndExpand,
                HeightRequest = 35,
                Children = {
                    nameStackLayout,
                    close
                }
            };
            // A null action leaves the row without a tap handler. Otherwise a tap runs the action
            // through a Command with a null parameter, since no CommandParameter is set.
            if (action != null)
            {
                stackList.GestureRecognizers.Add(new TapGestureRecognizer
                {
                    Command = new Command(action)
                });
            }

            return stackList;
        }

        /// <summary>
        /// 日期控件显示
        /// </summary>
        /// <returns>The content.</returns>
        /// <param name="nameLab">Text.</param>
        /// <param name="tlab">Tlab.</param>
        /// <param name="action">Action.</param>
        View GetContent(string nameLab, ExDatePicker tlab, Action<object> action)
        {
            // Same layout as the label row, with a date picker as the value. The callers pass
            // empty actions, so date entry comes from the picker itself rather than from the row
            // tap.
            StackLayout nameStackLayout = new StackLayout
            {
                Padding = new Thickness(10, 0, 0, 0),
                Children = {
                    new Label { Text = nameLab, TextColor = Color.FromHex("6d6d6d"), FontSize = 14 ,WidthRequest=100,HorizontalOptions=LayoutOptions.StartAndExpand,VerticalOptions=LayoutOptions.CenterAndExpand,FontAttributes=FontAttributes.Bold}
                },
                HorizontalOptions = LayoutOptions.StartAndExpand
            };
            StackLayout close = new StackLayout
            {
                Padding = new Thickness(0, 0, 10, 0),
                Children = {
                    tlab,
                    new StackLayout{
                        Children={
                            new LorsaliaImage{Source="settingcell_arrow.png",VerticalOptions=LayoutOptions.CenterAndExpand,HorizontalOptions=LayoutOptions.EndAndExpand}
                        },
                        Padding=new Thickness(5,0,0,0)
                    }
                },
                Orientation = StackOrientation.Horizontal,
                Spacing = 5,
                HorizontalOptions = LayoutOptions.EndAndExpand
            };
            StackLayout stackList = new StackLayout
            {
                BackgroundColor = Color.White,
                Orientation = StackOrientation.Horizontal,
                VerticalOptions = LayoutOptions.FillAndExpand,
                HeightRequest = 35,
                Children = {
                    nameStackLayout,
                    close
                }
            };
            // Even an empty action still adds a tap recognizer, so taps on the row are consumed
            // with no effect.
            if (action != null)
            {
                stackList.GestureRecognizers.Add(new TapGestureRecognizer
                {
                    Command = new Command(action)
                });
            }

            return stackList;
        }

        /// <summary>
        /// Same layout again, for time pickers. The name column and arrow match the other rows so
        /// that all seven rows line up.
        /// </summary>
        View GetContent(string nameLab, ExTimePicker tlab, Action<object> action)
        {
            StackLayout nameStackLayout = new StackLayout
            {
                Padding = new Thickness(10, 0, 0, 0),
                Children = {
                    new Label { Text = nameLab, TextColor = Color.FromHex("6d6d6d"), FontSize = 14 ,WidthRequest=100,HorizontalOptions=LayoutOptions.StartAndExpand,VerticalOptions=LayoutOptions.CenterAndExpand,FontAttributes=FontAttributes.Bold}
                },
                HorizontalOptions = LayoutOptions.StartAndExpand
            };
            StackLayout close = new StackLayout
            {
                Padding = new Thickness(0, 0, 10, 0),
                Children = {
                    tlab,
                    new StackLayout{
                        Children={
                            new LorsaliaImage{Source="settingcell_arrow.png",VerticalOptions=LayoutOptions.CenterAndExpand,HorizontalOptions=LayoutOptions.EndAndExpand}
                        },
                        Padding=new Thickness(5,0,0,0)
                    }
                },
                Orientation = StackOrientation.Horizontal,
                Spacing = 5,
                HorizontalOptions = LayoutOptions.EndAndExpand
            };
            StackLayout stackList = new StackLayout
            {
                BackgroundColor = Color.White,
                Orientation = StackOrientation.Horizontal,
                VerticalOptions = LayoutOptions.FillAndExpand,
                HeightRequest = 35,
                Children = {
                    nameStackLayout,
                    close
                }
            };
            if (action != null)
            {
                // The action is wrapped in a Command only when one is supplied, the same as in the
                // other two overloads.
                stackList.GestureRecognizers.Add(new TapGestureRecognizer
                {
                    Command = new Command(action)
                });
            }

            // Returns the finished row, which the caller places between two separator lines in its
            // own zero-spacing stack.
            return stackList;
        }
    }
}
