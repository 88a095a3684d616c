/*
 * Builds a page for setting up a promotion on one goods item for three separate user tiers, each
 * tier with its own section of text content, price, end date, confirm button and cancel button.
 * The constructor builds the three sections and places them in a scroll view. It then asks the
 * server for the current activity of each tier and pre-fills the matching section. Each confirm
 * button sends its section's inputs through updateInfo, and each cancel button calls deleteInfo.
 * Both pass a tier number of 1, 2 or 3, so the server tells tiers apart only by that useTypeId and
 * not by which controls were used.
 */
using System;
using Xamarin.Forms;
using Newtonsoft.Json;
using XLabs.Forms.Controls;

namespace Lorsalia.ZenroLia
{
	/// <summary>
	/// Page holding three independent activity editors for one goods item, all sharing the same
	/// goods id, the same user token and the same activeImg indicator passed in by the caller.
	/// </summary>
	public class ActiveSet :BasePage
	{
        /// <summary>
        /// The user is read once, when the page is created, and its Token is sent with the load,
        /// update and delete requests, so a token change after construction is not picked up by
        /// this page.
        /// </summary>
        User mUser = CurrentUser.GetUser();
        /// <summary>
        /// These starting titles never reach the screen, because both branches of the constructor
        /// overwrite all three before the section labels are built.
        /// </summary>
        string grade1 = "一级代理活动";
        string grade2 = "二级代理活动";
        string grade3 = "三级代理活动";
		/// <summary>
		/// title goes into the inherited header label; goodId identifies the item in every request;
		/// activeImg is shown or hidden as activities are saved or removed, so it reflects the last
		/// successful action on any of the three tiers.
		/// </summary>
		public ActiveSet (string title,int goodId,LorsaliaImage activeImg)
		{

            showLabel.Text = title;
            // The three section headings depend on the user's type: a UserType of 4 gets one set
            // of headings and every other type gets the other set. Only the visible text changes;
            // the tier numbers 1 to 3 sent to the server stay the same.
            if (mUser.UserType.Equals(4))
            {
                grade2 = "一级代理活动设置";
                grade3 = "二级代理活动设置";
                grade1 = "直营活动设置";
            }
            else {
                grade1 = "分销用户活动设置";
                grade2 =  "商超用户活动设置";
                grade3 =  "流通用户活动设置";
            
                
            }

			// Vertical container that receives the three tier sections in order; it later becomes
			// the content of the scroll view.
			StackLayout stact = new StackLayout();
            // Free-text activity content for tier 1; its width scales with the screen, for example
            // a width of 420 gives 420 / 1.4 = 300. It is mutually exclusive with entryNum when
            // saving.
            var entry = new ExtendedEntry
			{
				TextColor = Color.FromHex("6d6d6d"),
				PlaceholderTextColor = Color.FromHex("6d6d6d"),
				Font = Font.SystemFontOfSize(15),
				WidthRequest = Common.GetWidth() / 1.4,
				HasBorder = false,
				VerticalOptions = LayoutOptions.CenterAndExpand,
				Text = string.Empty

            };
            // Activity price for tier 1, entered with a numeric keyboard. The text is sent as the
            // user typed it, escaped, and is not parsed as a number on this side.
            var entryNum = new ExtendedEntry
            {
                TextColor = Color.FromHex("6d6d6d"),
                PlaceholderTextColor = Color.FromHex("6d6d6d"),
                Font = Font.SystemFontOfSize(15),
                WidthRequest = 100,
                HasBorder = false,
                VerticalOptions = LayoutOptions.CenterAndExpand,
                Keyboard = Keyboard.Numeric,
                Text = string.Empty

            };

            // End date for tier 1's activity; updateInfo rejects any date earlier than today.
            ExDatePicker entryTime = new ExDatePicker
            {
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.CenterAndExpand,
                FontSize=14
            };

           
			// Confirm button; its caption switches to the modify wording once an activity exists
			// for this tier and returns to this caption after a cancel.
			var sureBut = new MR.Gestures.Button
			{
				TextColor = Color.White,
				BackgroundColor = Color.FromHex("0092de"),
				Text = "确   认",
				FontAttributes = FontAttributes.Bold,
				FontSize = 15
			};

			// Cancel-activity button; it is hidden when the server reports no activity for the
			// tier and shown again after a successful save.
			var cleanBut = new MR.Gestures.Button
			{
				TextColor = Color.White,
				BackgroundColor = Color.FromHex("0092de"),
				Text = "取消活动",
				FontAttributes = FontAttributes.Bold,
				FontSize = 15
			};
			// The lambdas capture this section's own controls, so each button only reads and
			// updates its own tier's inputs.
			sureBut.Clicked += (object sender, EventArgs e) =>
			{
                // Tier 1 is identified to the server by useTypeId 1.
                updateInfo(entry, entryNum, goodId, 1, activeImg, sureBut, cleanBut,entryTime );

			};

			cleanBut.Clicked += (object sender, EventArgs e) =>
			{
                // Cancelling sends only the goods id and tier; the entered text and price are not
                // needed to remove the activity.
                deleteInfo(goodId, 1, activeImg, sureBut, cleanBut, entry, entryNum);

			};

			// Tier 1 section: a divider line, the heading, then rows for content, price and end
			// date, followed by the two buttons.
			stact.Children.Add(new StackLayout
			{
				BackgroundColor = Color.White,
				Children ={
					Common.GetLine (1),
					new StackLayout{
						Orientation=StackOrientation.Horizontal,
						BackgroundColor=Color.White,
						HeightRequest=40,
						Children={
							new StackLayout{
								Children={
									new Label{
										// Headings use a larger blue style so each tier's section
										// stands apart from its field labels.
										TextColor = Color.FromHex("3385ff"),
										FontSize=17,
										VerticalOptions=LayoutOptions.CenterAndExpand,
										Text=this.grade1
									}
								}
							}
							
						},
						Padding=new Thickness(2,0,0,0)
					},
                    
                     new StackLayout{
						Orientation=StackOrientation.Horizontal,
						BackgroundColor=Color.White,
						HeightRequest=40,
						Children={
							new StackLayout{
								Children={
									new Label{
										TextColor = Color.FromHex("535151"),
										FontSize=15,
										VerticalOptions=LayoutOptions.CenterAndExpand,
										Text = "活动内容:"
									}
								}
							},
                            new StackLayout{
								Children={
									entry
								}
							},
							
						},
						Padding=new Thickness(2,0,0,0)
					},
                    new StackLayout{
						Orientation=StackOrientation.Horizontal,
						BackgroundColor=Color.White,
						HeightRequest=40,
						Children={
							new StackLayout{
								Children={
									new Label{
										TextColor = Color.FromHex("535151"),
										FontSize=15,
										VerticalOptions=LayoutOptions.CenterAndExpand,
										Text = "活动价格（元）:"
									}
								}
							},
                            new StackLayout{
								Children={
									entryNum
								}
							},
							
						},
						Padding=new Thickness(2,0,0,0)
					},
                    new StackLayout{
						Orientation=StackOrientation.Horizontal,
						BackgroundColor=Color.White,
						HeightRequest=40,
						Children={
							new StackLayout{
								Children={
									new Label{
										TextColor = Color.FromHex("535151"),
										FontSize=15,
										VerticalOptions=LayoutOptions.CenterAndExpand,
										Text = "结束时间:"
									}
								}
							},
                            new StackLayout{
								Children={
									entryTime
								}
							},
							
						},
						Padding=new Thickness(2,0,0,0)
					},
                    
                    
                    new StackLayout{
                        Children = {
                                sureBut
                        },Padding = new Thickness(10, 5, 10, 5)
					},
                    new StackLayout{
                        Children = {
                                cleanBut
                        },Padding = new Thickness(10, 5, 10, 5)
					},
                }
			});


            // The second tier repeats the first tier's controls with its own instances so its
            // inputs never mix with tier 1's.
            var entry2 = new ExtendedEntry
            {
                TextColor = Color.FromHex("6d6d6d"),
                PlaceholderTextColor = Color.FromHex("6d6d6d"),
                Font = Font.SystemFontOfSize(15),
                WidthRequest = Common.GetWidth() / 1.4,
                HasBorder = false,
                VerticalOptions = LayoutOptions.CenterAndExpand,
                Text = string.Empty

            };
            // Price entry for tier 2, with the same numeric keyboard and width as tier 1's.
            var entryNum2 = new ExtendedEntry
            {
                TextColor = Color.FromHex("6d6d6d"),
                PlaceholderTextColor = Color.FromHex("6d6d6d"),
                Font = Font.SystemFontOfSize(15),
                WidthRequest = 100,
                HasBorder = false,
                VerticalOptions = LayoutOptions.CenterAndExpand,
                Keyboard = Keyboard.Numeric,
                Text = string.Empty

            };
            // End date for tier 2, checked against today in updateInfo like tier 1's.
            ExDatePicker entryTime2 = new ExDatePicker
            {
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.CenterAndExpand,
                FontSize = 14
            };
            var sureBut2 = new MR.Gestures.Button
            {
                TextColor = Color.White,
                BackgroundColor = Color.FromHex("0092de"),
                Text = "确   认",
                FontAttributes = FontAttributes.Bold,
                FontSize = 15
            };

            var cleanBut2 = new MR.Gestures.Button
            {
                TextColor = Color.White,
                BackgroundColor = Color.FromHex("0092de"),
                Text = "取消活动",
                FontAttributes = FontAttributes.Bold,
                FontSize = 15
            };
            // Tier 2 is sent as useTypeId 2.
            sureBut2.Clicked += (object sender, EventArgs e) =>
            {
                updateInfo(entry2, entryNum2, goodId, 2, activeImg, sureBut2, cleanBut2, entryTime2);

            };

            // Removes only tier 2's activity for this goods item.
            cleanBut2.Clicked += (object sender, EventArgs e) =>
            {
                deleteInfo(goodId, 2, activeImg, sureBut2, cleanBut2, entry2, entryNum2);

            };



            // Tier 2 section, with the same layout as tier 1 but labelled with grade2.
            stact.Children.Add(new StackLayout
            {
                BackgroundColor = Color.White,
                Children ={
					Common.GetLine (1),
					new StackLayout{
						Orientation=StackOrientation.Horizontal,
						BackgroundColor=Color.White,
						HeightRequest=40,
						Children={
							new StackLayout{
								Children={
									new Label{
										TextColor = Color.FromHex("3385ff"),
										FontSize=17,
										VerticalOptions=LayoutOptions.CenterAndExpand,
										Text=this.grade2
									}
								}
							}
							
						},
						Padding=new Thickness(2,0,0,0)
					},

                     new StackLayout{
						Orientation=StackOrientation.Horizontal,
						BackgroundColor=Color.White,
						HeightRequest=40,
						Children={
							new StackLayout{
								Children={
									new Label{
										TextColor = Color.FromHex("535151"),
										FontSize=15,
										VerticalOptions=LayoutOptions.CenterAndExpand,
										Text = "活动内容:"
									}
								}
							},
                            new StackLayout{
								Children={
									entry2
								}
							},

						},
						Padding=new Thickness(2,0,0,0)
					},
                    new StackLayout{
						Orientation=StackOrientation.Horizontal,
						BackgroundColor=Color.White,
						HeightRequest=40,
						Children={
							new StackLayout{
								Children={
									new Label{
										TextColor = Color.FromHex("535151"),
										FontSize=15,
										VerticalOptions=LayoutOptions.CenterAndExpand,
										Text = "活动价格（元）:"
									}
								}
							},
                            new StackLayout{
								Children={
									entryNum2
								}
							},

						},
						Padding=new Thickness(2,0,0,0)
					},
                         new StackLayout{
						Orientation=StackOrientation.Horizontal,
						BackgroundColor=Color.White,
						HeightRequest=40,
						Children={
							new StackLayout{
								Children={
									new Label{
										TextColor = Color.FromHex("535151"),
										FontSize=15,
										VerticalOptions=LayoutOptions.CenterAndExpand,
										Text = "结束时间:"
									}
								}
							},
                            new StackLayout{
								Children={
									entryTime2
								}
							},
							
						},
						Padding=new Thickness(2,0,0,0)
					},
                    new StackLayout{
                        Children = {
                                    sureBut2
                            },
                            Padding = new Thickness(10, 5, 10, 5)
					},
                    new StackLayout{
                        Children = {
                                cleanBut2
                            }
                            ,Padding = new Thickness(10, 5, 10, 5)
					},
                }
            });

            // The third tier repeats the same set of controls again, each fed to the handlers with
            // useTypeId 3.
            var entry3 = new ExtendedEntry
            {
                TextColor = Color.FromHex("6d6d6d"),
                PlaceholderTextColor = Color.FromHex("6d6d6d"),
                Font = Font.SystemFontOfSize(15),
                WidthRequest = Common.GetWidth() / 1.4,
                HasBorder = false,
                VerticalOptions = LayoutOptions.CenterAndExpand,
                Text = string.Empty

            };

            // Price entry for tier 3.
            var entryNum3 = new ExtendedEntry
            {
                TextColor = Color.FromHex("6d6d6d"),
                PlaceholderTextColor = Color.FromHex("6d6d6d"),
                Font = Font.SystemFontOfSize(15),
                WidthRequest = 100,
                HasBorder = false,
                VerticalOptions = LayoutOptions.CenterAndExpand,
                Keyboard = Keyboard.Numeric,
                Text = string.Empty

            };
            // End date for tier 3.
            ExDatePicker entryTime3 = new ExDatePicker
            {
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.CenterAndExpand,
                FontSize = 14
            };

            var sureBut3 = new MR.Gestures.Button
            {
                TextColor = Color.White,
                BackgroundColor = Color.FromHex("0092de"),
                Text = "确   认",
                FontAttributes = FontAttributes.Bold,
                FontSize = 15
            };

            var cleanBut3 = new MR.Gestures.Button
            {
                TextColor = Color.White,
                BackgroundColor = Color.FromHex("0092de"),
                Text = "取消活动",
                FontAttributes = FontAttributes.Bold,
                FontSize = 15
            };
            // Tier 3 is sent as useTypeId 3.
            sureBut3.Clicked += (object sender, EventArgs e) =>
            {
                updateInfo(entry3, entryNum3, goodId, 3, activeImg, sureBut3, cleanBut3, entryTime3);

            };

            // Removes only tier 3's activity for this goods item.
            cleanBut3.Clicked += (object sender, EventArgs e) =>
            {
                deleteInfo(goodId, 3, activeImg, sureBut3, cleanBut3, entry3, entryNum3);

            };



            // Tier 3 section, labelled with grade3.
            stact.Children.Add(new StackLayout
            {
                BackgroundColor = Color.White,
                Children ={
					Common.GetLine (1),
					new StackLayout{
						Orientation=StackOrientation.Horizontal,
						BackgroundColor=Color.White,
						HeightRequest=40,
						Children={
							new StackLayout{
								Children={
									new Label{
										TextColor = Color.FromHex("3385ff"),
										FontSize=17,
										VerticalOptions=LayoutOptions.CenterAndExpand,
										Text=this.grade3
									}
								}
							}
							
						},
						Padding=new Thickness(2,0,0,0)
					},

                         new StackLayout{
						Orientation=StackOrientation.Horizontal,
						BackgroundColor=Color.White,
						HeightRequest=40,
						Children={
							new StackLayout{
								Children={
									new Label{
										TextColor = Color.FromHex("535151"),
										FontSize=15,
										VerticalOptions=LayoutOptions.CenterAndExpand,
										Text = "活动内容:"
									}
								}
							},
                            new StackLayout{
								Children={
									entry3
								}
							},

						},
						Padding=new Thickness(2,0,0,0)
					},
                    new StackLayout{
						Orientation=StackOrientation.Horizontal,
						BackgroundColor=Color.White,
						HeightRequest=40,
						Children={
							new StackLayout{
								Children={
									new Label{
										TextColor = Color.FromHex("535151"),
										FontSize=15,
										VerticalOptions=LayoutOptions.CenterAndExpand,
										Text = "活动价格（元）:"
									}
								}
							},
                            new StackLayout{
								Children={
									entryNum3
								}
							},

						},
						Padding=new Thickness(2,0,0,0)
					},

                    new StackLayout{
						Orientation=StackOrientation.Horizontal,
						BackgroundColor=Color.White,
						HeightRequest=40,
						Children={
							new StackLayout{
								Children={
									new Label{
										TextColor = Color.FromHex("535151"),
										FontSize=15,
										VerticalOptions=LayoutOptions.CenterAndExpand,
										Text = "结束时间:"
									}
								}
							},
                            new StackLayout{
								Children={
									entryTime3
								}
							},
							
						},
						Padding=new Thickness(2,0,0,0)
					},
                    new StackLayout{
                        Children = {
                                sureBut3
                        },Padding = new Thickness(10, 5, 10, 5)
					},
                    new StackLayout{
                        Children = {
                                cleanBut3
                        },Padding = new Thickness(10, 5, 10, 5)
					},
                }
            });





			// stack is inherited from BasePage; the sections are wrapped in a scroll view sized to
			// the screen height, because three sections of six rows each can be taller than the
			// display.
			stack.Children.Add(new StackLayout()
			{
				Children={
					new ExScrollView
					{
						VerticalOptions = LayoutOptions.FillAndExpand,
						BackgroundColor=Color.White,
						Content=stact
					}
				},
				HeightRequest=Common.GetHeight()
			});

			// The content is assigned before the load request starts, so the empty form is shown
			// while the server reply is pending and the callback fills it in afterwards.
			Content = stack;
			// For example, goodId 12 produces gid=12&token= followed by the user's token.
			string param = string.Format("gid={0}&token={1}", goodId, mUser.Token);
            // The reply carries three parallel status and value groups: ishd/price/text/hendtime
            // for tier 1, and the fields ending in 1 and 2 for tiers 2 and 3.
            HttpClient.PostAsync<ActiveModel>(UrlBind.GetActitvyNew, param, m =>
			{
                // A status of 1 means a price activity: only the price and end date are filled. A
                // status of 2 means a text activity: only the content and end date are filled. A
                // status of 0 hides the cancel button. Any other value leaves the section as
                // built.
                if (m.ishd.Equals(1))
				{
					// The content entry stays empty here, which keeps the one-of-two rule in
					// updateInfo satisfied if the user saves again unchanged.
					entryNum.Text = m.price;
					sureBut.Text = "修改活动";
					cleanBut.IsVisible = true;
                    entryTime.Date = m.hendtime;
				}
                else if (m.ishd.Equals(2))
                {
                    entryTime.Date = m.hendtime;
                    entry.Text = m.text;
					sureBut.Text = "修改活动";
					cleanBut.IsVisible = true;
                }else if (m.ishd.Equals(0))
				{
					// With no activity, the confirm caption stays at its initial text, and there
					// is nothing to cancel.
					cleanBut.IsVisible = false;
				}

                // Same mapping as above, applied to tier 2 with the fields suffixed 1.
                if (m.ishd1.Equals(1))
                {
                    entryNum2.Text = m.price1;
                    sureBut2.Text = "修改活动";
                    cleanBut2.IsVisible = true;
                    entryTime2.Date = m.hendtime1;
                }
                else if (m.ishd1.Equals(2))
                {
                    entry2.Text = m.text1;
                    entryTime2.Date = m.hendtime1;
                    sureBut2.Text = "修改活动";
                    cleanBut2.IsVisible = true;
                }
                else if (m.ishd1.Equals(0))
                {
                    cleanBut2.IsVisible = false;
                }

                // Same mapping again, applied to tier 3 with the fields suffixed 2.
                if (m.ishd2.Equals(1))
                {
                    entryNum3.Text = m.price2;
                    entryTime3.Date = m.hendtime2;
                    sureBut3.Text = "修改活动";
                    cleanBut3.IsVisible = true;
                }
                else if (m.ishd2.Equals(2))
                {
                    entryTime3.Date = m.hendtime2;
                    entry3.Text = m.text2;
                    sureBut3.Text = "修改活动";
                    cleanBut3.IsVisible = true;
                }
                else if (m.ishd2.Equals(0))
                {
                    cleanBut3.IsVisible = false;
                }
            }, null,25);
            
		}

        /// <summary>
        /// Validates one tier's inputs and posts them as a new or changed activity. On success it
        /// marks the item as having an activity and switches the section into modify mode.
        /// useTypeId is the tier number from the caller.
        /// </summary>
        void updateInfo(ExtendedEntry txt, ExtendedEntry price, int goodId, short useTypeId, Image activeImg, MR.Gestures.Button sureBut, MR.Gestures.Button deletBut, ExDatePicker epicker)
		{
			// isPrice chooses between the two request formats below; it stays false unless only
			// the price is filled.
			bool isPrice = false;
			// Both fields empty: nothing to save, so the user is alerted and focus goes to the
			// content field.
			if (string.IsNullOrEmpty(txt.Text.Trim()) && string.IsNullOrEmpty(price.Text.Trim()))
			{
                AllInterface.Dialog.Alert("请设置活动内容或活动价格", "提示", "确定");
				txt.Focus();
				return;
			}

			// Both fields filled: an activity is either content or price, never both, so the save
			// is refused.
			if (!string.IsNullOrEmpty(txt.Text.Trim()) && !string.IsNullOrEmpty(price.Text.Trim()))
			{
                AllInterface.Dialog.Alert("活动内容，活动价格只能填写一个", "提示", "确定");
				txt.Focus();
				return;
			}
            // Only the date part is compared against DateTime.Today, so choosing today passes and
            // yesterday fails. This check runs after the content and price checks, so those alerts
            // take priority.
            if (epicker.Date < DateTime.Today)
            {
                AllInterface.Dialog.Alert("活动时间不能小于当天", "提示", "确定");
                return;
            }
			// After the two checks above, exactly one field is filled, so this is true exactly
			// when the price is the filled one.
			if (string.IsNullOrEmpty(txt.Text.Trim()) && !string.IsNullOrEmpty(price.Text.Trim()))
			{
				isPrice = true;
			}
			string param = string.Empty;
			if (isPrice)
			{
                // A price activity is sent with tid 1. For example, a price of 9.9 on tier 2 gives
                // gid=…&price=9.9&tid=1&token=…&useTypeId=2 followed by the date in yyyy-MM-dd
                // form.
                param = string.Format("gid={0}&price={1}&tid={2}&token={3}&useTypeId={4}&date={5}", goodId, Uri.EscapeDataString(price.Text), 1, mUser.Token, useTypeId,epicker.Date.ToString("yyyy-MM-dd"));
			}
			else {
                // A text activity is sent with tid 2 and a fixed price=0, so the server always
                // receives a price field. The text is URL-escaped because it may contain & or =
                // characters.
                param = string.Format("gid={0}&txt={1}&tid={2}&token={3}&useTypeId={4}&price=0&date={5}", goodId, Uri.EscapeDataString(txt.Text), 2, mUser.Token, useTypeId,epicker.Date.ToString("yyyy-MM-dd"));
			}
			try
			{
                // A status of 1 counts as success. Any other status shows the server's message and
                // leaves the section unchanged.
                HttpClient.PostAsync<PublicModel>(UrlBind.AddActitvyNew, param, m =>
				{
					if (m.status.Equals(1))
					{
                        AllInterface.Dialog.Toast("操作成功", 2.5);
						// activeImg is shared by all three tiers, so a save on any tier shows it.
						activeImg.IsVisible = true;
						sureBut.Text = "修改活动";
						// The cancel button becomes visible even if the load reply had hidden it,
						// since an activity now exists for this tier.
						deletBut.IsVisible = true;
					}
					else {
                        AllInterface.Dialog.Toast(m.msg, 2.5);
					}

				},null,25);
			}
			catch (Exception ex)
			{
				string s = ex.Message;
			}
		}


        //删除活动
        void deleteInfo(int goodID, short useTypeId, LorsaliaImage activeImg, MR.Gestures.Button sureBut, MR.Gestures.Button deletBut, ExtendedEntry entry, ExtendedEntry entryNum)
		{
            // Deletion is keyed by goods id and tier only, so it removes whatever activity that
            // tier has, whether it is text or price.
            string param = string.Format("gid={0}&token={1}&useTypeId={2}", goodID, mUser.Token, useTypeId);
            HttpClient.PostAsync<PublicModel>(UrlBind.RmoveActitvyNew, param, m =>
			{
				// A status of 1 confirms the removal. It resets the section to its initial state
				// and hides the shared activeImg, even if another tier still has an activity.
				if (m.status.Equals(1))
				{
                    AllInterface.Dialog.Toast("操作成功", 2.5);
					sureBut.Text = "确   认";
					deletBut.IsVisible = false;
					entry.Text = string.Empty;
					entryNum.Text = string.Empty;
					activeImg.IsVisible = false;
				}
				else if(m.status.Equals(2))
				{
					// A status of 2 resets the section the same way but shows no toast and leaves
					// activeImg as it was. The end date picker is not reset in either case.
					sureBut.Text = "确   认";
					deletBut.IsVisible = false;
					entry.Text = string.Empty;
					entryNum.Text = string.Empty;
				}
				else
				{
					// Any other status only shows the server's message; the inputs and buttons
					// keep their current state.
					AllInterface.Dialog.Toast(m.msg, 2.5);
				}

            }, null,25);
		}
	}
}
