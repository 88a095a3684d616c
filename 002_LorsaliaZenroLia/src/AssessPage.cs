/*
 * A product review page where the user gives a one-to-five star rating, writes a required text and
 * can attach up to three photos. Each photo slot opens an action sheet to take or pick a picture.
 * The picture is compressed off the UI thread, base64-encoded and posted at once to an
 * image-upload endpoint, and the server's msg on success is kept in img1, img2 or img3. The
 * confirm button checks the rating and the text, then posts them with the user token and the three
 * stored image values. On success it updates the caller's label and pops the page. State shared
 * between the handlers is strat, which the star taps set; img1 to img3, which the upload callbacks
 * set; mUser's token; and _mediaPicker, which Setup resolves before any photo handler can run.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;
using Xamarin.Forms;
using XLabs.Ioc;
using XLabs.Platform.Device;
using XLabs.Platform.Services.IO;
using XLabs.Platform.Services.Media;

namespace Lorsalia.ZenroLia
{
    /// <summary>
    /// Builds its whole layout and wires every handler in the constructor. The content is added to
    /// the inherited stack, and a separate helper builds each row.
    /// </summary>
    public class AssessPage : BasePage
    {
        /// <summary>
        /// Current user, read once in the constructor. Its Token goes into every image upload and
        /// into the final review post.
        /// </summary>
        private User mUser;

        /// <summary>
        /// Chosen star rating. It stays 0 until a star in the rating row is tapped, after which it
        /// holds 1 to 5. The confirm handler refuses to post while it is still 0.
        /// </summary>
        private int strat=0;
        /// <summary>
        /// Product id from the constructor, sent as gid in both the image uploads and the review
        /// post.
        /// </summary>
        private int gID;
        /// <summary>
        /// Per-slot values returned as msg by the upload endpoint on status 1. A slot stays null
        /// until its upload succeeds, and a later successful upload for the same slot replaces it.
        /// </summary>
        private string img1, img2, img3;

        /// <summary>
        /// First photo slot: a tappable placeholder icon whose Source is replaced by the uploaded
        /// picture. Its width is the value from Common.GetWidth() minus 10, so it keeps a margin.
        /// </summary>
        private LorsaliaImage photo1 = new LorsaliaImage
        {
            Source = "iconfont_shangchuantupian.png",
            WidthRequest = Common.GetWidth() - 10,
            HorizontalOptions = LayoutOptions.CenterAndExpand,
            HeightRequest = 120,
        };
        /// <summary>
        /// Second photo slot, configured like photo1 and filled by uploads with typeInfo 2.
        /// </summary>
        private LorsaliaImage photo2 = new LorsaliaImage
        {
            Source = "iconfont_shangchuantupian.png",
            WidthRequest = Common.GetWidth() - 10,
            HorizontalOptions = LayoutOptions.CenterAndExpand,
            HeightRequest = 120,
        };

        /// <summary>
        /// Third photo slot, configured like photo1 and filled by uploads with typeInfo 3.
        /// </summary>
        private LorsaliaImage photo3 = new LorsaliaImage
        {
            Source = "iconfont_shangchuantupian.png",
            WidthRequest = Common.GetWidth() - 10,
            HorizontalOptions = LayoutOptions.CenterAndExpand,
            HeightRequest = 120,
        };

        /// <summary>
        /// Picker used by TakePicture and SelectPicture. It is assigned in Setup, which the
        /// constructor calls before any tap handler exists.
        /// </summary>
        private IMediaPicker _mediaPicker;
        /// <summary>
        /// Result of the last gallery pick. Only SelectPicture stores its file here; TakePicture
        /// keeps its file in a local.
        /// </summary>
        private MediaFile selMediaFile;

        /// <summary>
        /// goodID identifies the product being reviewed. assesBut is a label owned by the calling
        /// page, which this page changes once the review is accepted.
        /// </summary>
        public AssessPage(int goodID, Label assesBut)
        {
            gID = goodID;

            // Sets the inherited title label to the page title ("product review").
            showLabel.Text = "商品评价";

            // Runs before the photo handlers are wired so that _mediaPicker is set by the time a
            // slot is tapped.
            Setup();

            //获取当前用户
            mUser = CurrentUser.GetUser();

            // Review text box. It is laid out by GetContentAssess and read again by the confirm
            // handler when the review is posted.
            var editer = new ExEditor
            {
                VerticalOptions = LayoutOptions.CenterAndExpand,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                HeightRequest = 100
            };

            // Full-width confirm button. Its click handler does the validation and the post.
            var confirmButton = new Button
            {
                TextColor=Color.White,
                BackgroundColor=Color.FromHex("0092de"),
                Text="确   认",
                FontAttributes=FontAttributes.Bold,
                FontSize=18,
                BorderRadius=0,
            };

            // Stacks, from top to bottom, the rating row, the review row, a caption and image for
            // each of the three photo slots, and the confirm button. A ScrollView wraps them so
            // the photos and button stay reachable when they exceed the screen height.
            stack.Children.Add(new ScrollView
            {
                VerticalOptions = LayoutOptions.FillAndExpand,
                Content = new StackLayout
                {
                    VerticalOptions = LayoutOptions.FillAndExpand,
                    Spacing = 10,
                    Children =
                    {
                        new StackLayout
                        {
                            Spacing=0,
                            Children =
                            {
                                GetLine(),
                                GetContentStart("评分："),
                                GetLine()
                            }
                        },
                        new  StackLayout
                        {
                             Spacing=0,
                             Children=
                             {
                               GetLine(),
                               GetContentAssess("评价：", editer),         
                               GetLine()
                             }
                        },
                        new StackLayout
                        {
                            Padding=new Thickness(5,0,0,0),
                            Spacing=0,
                            Children=
                            {
                                new Label
                                {
                                 Text="评论照片1",
                                 TextColor=Color.FromHex("333"),
                                 HorizontalOptions= LayoutOptions.StartAndExpand,
                                 VerticalOptions=LayoutOptions.CenterAndExpand,
                                 FontSize=15,
                                }
                            }
                        },
                        new StackLayout
                        {
                            Padding=new Thickness(5,0,0,0),
                            Spacing=0,
                            Children=
                            {
                               photo1
                            }
                        },
                        new StackLayout
                        {
                            Padding=new Thickness(5,0,0,0),
                            Spacing=0,
                            Children=
                            {
                                new Label
                                {
                                 Text="评论照片2",
                                 TextColor=Color.FromHex("333"),
                                 HorizontalOptions= LayoutOptions.StartAndExpand,
                                 VerticalOptions=LayoutOptions.CenterAndExpand,
                                 FontSize=15,
                                }
                            }
                        },
                         new StackLayout
                        {
                            Spacing=0,
                            Children=
                            {
                               photo2
                            }
                        },
                         new StackLayout
                        {
                            Padding=new Thickness(5,0,0,0),
                            Spacing=0,
                            Children=
                            {
                                new Label
                                {
                                 Text="评论照片3",
                                 TextColor=Color.FromHex("333"),
                                 HorizontalOptions= LayoutOptions.StartAndExpand,
                                 VerticalOptions=LayoutOptions.CenterAndExpand,
                                 FontSize=15,
                                }
                            }
                        },
                        new StackLayout
                        {
                            Spacing=0,
                            Children=
                            {
                               photo3
                            }
                        },
                        new StackLayout
                        {
                            Spacing=0,
                            Children=
                            {
                                confirmButton
                            }
                        }
                    }
                }
            });//添加评论


            //照片1点击事件
            LorsaliaExpand.OnClick(photo1, () =>
            {
                // Offers two actions keyed "1" (take photo) and "2" (choose photo); the sheet
                // callback receives the chosen key. The slot number passed on decides which image
                // field and which img value the upload fills.
                Dictionary<string, string> dic = new Dictionary<string, string>();
                dic.Add("1", "拍照");
                dic.Add("2", "选择照片");
                AllInterface.Dialog.ActionSheet("评论照片1", dic, (str) =>
                {
                    // Only the key "1" opens the camera; any other key returned by the sheet goes
                    // to the gallery picker. The returned Task is not awaited, and failures are
                    // handled inside the called method.
                    if (str.Equals("1"))
                    {
                        TakePicture(1);
                    }
                    else
                    {
                        SelectPicture(1);
                    }
                });

            });//end


            //照片2点击事件
            LorsaliaExpand.OnClick(photo2, () =>
            {
                // Same choice for the second slot; the number 2 routes the upload result to img2
                // and photo2.
                Dictionary<string, string> dic = new Dictionary<string, string>();
                dic.Add("1", "拍照");
                dic.Add("2", "选择照片");
                AllInterface.Dialog.ActionSheet("评论照片2", dic, (str) =>
                {
                    if (str.Equals("1"))
                    {
                          TakePicture(2);
                    }
                    else
                    {
                           SelectPicture(2);
                    }
                });
            });//end


            //照片3点击事件
            LorsaliaExpand.OnClick(photo3, () =>
            {
                // Same choice for the third slot; the number 3 routes the upload result to img3
                // and photo3.
                Dictionary<string, string> dic = new Dictionary<string, string>();
                dic.Add("1", "拍照");
                dic.Add("2", "选择照片");
                AllInterface.Dialog.ActionSheet("评论照片3", dic, (str) =>
                {
                    if (str.Equals("1"))
                    {
                        TakePicture(3);
                    }
                    else
                    {
                        SelectPicture(3);
                    }
                });
            });//end

            //确认按钮点击事件
            confirmButton.Clicked += (sender, e) =>
            {
                // The rating is checked before the text, and each check returns after its toast,
                // so at most one message is shown per tap.
                if (strat == 0)
                {
                    AllInterface.Dialog.Toast("请填写评分", 2.5);
                    return;
                }

                // Text that is empty or only whitespace is rejected. Text that passes is trimmed
                // before it is encoded into the form.
                if (string.IsNullOrWhiteSpace(editer.Text))
                {
                   
                    AllInterface.Dialog.Toast("评论不能为空", 2.5);
                    return;
                }

                // Empty photo slots are still sent: a null string formats as empty, so the server
                // always gets img1, img2 and img3 keys. The comment text is URL-encoded, so
                // "&", "+" or "%" in it keeps its meaning in the form.
                string parm = string.Format("gid={0}&token={1}&start={2}&AContent={3}&img1={4}&img2={5}&img3={6}",
                   gID, mUser.Token, strat, Uri.EscapeDataString(editer.Text.Trim()),img1,img2,img3);
                // Posts the review form to the PublicAssess endpoint. The success callback gets
                // the parsed PublicModel, and null is passed as the second callback argument,
                // where uploadPic passes a failure handler.
                HttpClient.PostAsync<PublicModel>(UrlBind.PublicAssess, parm, new Callback<PublicModel>((m) =>
                {
                    //评价成功
                    if (m.status.Equals(1))
                    {
                        // On status 1 the caller's label is set to "已评价" (reviewed), recoloured,
                        // disabled and stripped of its gesture recognizers, so it can no longer
                        // fire its tap handlers. A success toast is then shown and the page is
                        // popped.
                        assesBut.Text = "已评价";
                        assesBut.TextColor = Color.FromHex("f60");
                        assesBut.IsEnabled = false;
                        assesBut.GestureRecognizers.Clear();
                        AllInterface.Dialog.Toast("操作成功", 2.5);
                        //返回
                        AllInterface.NavigationPage.PopPage();
                    }
                    else
                    {
                        // Any status other than 1 shows the server's msg and leaves the page open,
                        // with the rating, text and uploaded images kept for another try.
                        AllInterface.Dialog.Toast(m.msg, 2.5);
                    }

                }), null, 25);//end

            };//end
        }//end

        /// <summary>
        /// Resolves the picker only once; if _mediaPicker is already set, it returns at once. A
        /// picker registered with DependencyService takes precedence, and the XLabs IDevice's
        /// MediaPicker is the fallback.
        /// </summary>
        private void Setup()
        {
            if (_mediaPicker != null)
            {
                return;
            }


            // The device is resolved through the XLabs Resolver even when DependencyService
            // supplies the picker.
            var device = Resolver.Resolve<IDevice>();
            _mediaPicker = DependencyService.Get<IMediaPicker>() ?? device.MediaPicker;
        }


        /// <summary>
        /// 选择照片
        /// </summary>
        /// <returns></returns>
        async Task SelectPicture(int typePic)
        {
            // Any failure here is swallowed, including a cancelled picker. If it happens after the
            // loading dialog is shown, that dialog is closed and an upload failure is shown.
            bool loading = false;
            // The loading flag records whether the upload dialog was opened, so the catch block
            // closes it and shows a failure only in that case.
            try
            {
                // Opens the gallery with a maximum pixel dimension of 400. The file is kept in
                // selMediaFile for the background work below.
                selMediaFile = await _mediaPicker.SelectPhotoAsync(new CameraMediaStorageOptions { DefaultCamera = CameraDevice.Front, MaxPixelDimension = 400 });

                // The loading dialog is shown only after the picker returns a file. uploadPic's
                // callbacks close it once the server answers.
                AllInterface.Dialog.Loadding("上传中...");
                loading = true;

                //获取选择照片的大小
                Stream soruce = null;
                string base64string = string.Empty;
                // Compression and base64 encoding run on a thread-pool thread. The await resumes
                // only after both finish, so soruce and base64string are set when used below.
                await Task.Run((Action)(() =>
                {
                    //解析流
                    soruce = AllInterface.Common.GetCompressImage(selMediaFile.Source, 50);
                    // Compresses with quality 50, which is higher than the 30 used for camera
                    // shots, then turns the stream into bytes and base64 text.
                    base64string = Convert.ToBase64String(Common.StreamToBytes(soruce));
                    // Base64 may contain "+", which form decoding reads as a space. It is escaped
                    // by hand, so "ab+c" is sent as "ab%2Bc".
                    base64string = base64string.Replace("+", "%2B");
                }));
                // Rewinds the compressed stream so the image source built in uploadPic reads it
                // from the start.
                soruce.Position = 0;
                // Starts the upload without waiting for it. gID + "" turns the id into the string
                // uploadPic takes, and typePic selects the slot.
                uploadPic(gID + "", typePic, base64string,soruce);
            }
            catch (Exception)
            {
                // A failure before the dialog opens, for example from the picker itself, ends
                // quietly without any message.
                if (loading)
                {
                    AllInterface.Dialog.ClosedLoadding();
                    AllInterface.Dialog.Toast("图片上传失败", 2.5);
                }
            }
        }

        /// <summary>
        /// 照相
        /// </summary>
        /// <returns></returns>
        async Task TakePicture(int typePic)
        {
            // Same flow as SelectPicture but with the camera: the flag guards the loading dialog's
            // cleanup in the catch block.
            bool loading = false;
            try
            {
                // Opens the front camera with a maximum pixel dimension of 400. The result stays
                // in a local rather than in selMediaFile.
                var mediaFile = await _mediaPicker.TakePhotoAsync(new CameraMediaStorageOptions { DefaultCamera = CameraDevice.Front, MaxPixelDimension = 400 });

                // The dialog is opened only after a photo is returned. Its closing is left to
                // uploadPic's callbacks.
                AllInterface.Dialog.Loadding("上传中...");
                loading = true;

                //获取拍摄后的照片大小
                Stream soruce = null;
                string base64string = string.Empty;
                // Runs the compression and encoding off the UI thread, as in SelectPicture.
                await Task.Run((Action)(() =>
                {
                    //解析流
                    soruce = AllInterface.Common.GetCompressImage(mediaFile.Source, 30);
                    base64string = Convert.ToBase64String(Common.StreamToBytes(soruce));
                    // Escapes "+" for the form body, as in SelectPicture.
                    base64string = base64string.Replace("+", "%2B");
                }));
                // Rewinds the stream so it can be displayed after a successful upload.
                soruce.Position = 0;
                // Uploads the encoded photo for the chosen slot.
                uploadPic(gID+"", typePic, base64string,soruce);
            }

            catch (Exception)
            {
                // The dialog is closed and a failure toast shown only if the failure came after
                // the dialog opened.
                if (loading)
                {
                    AllInterface.Dialog.ClosedLoadding();
                    AllInterface.Dialog.Toast("图片上传失败", 2.5);
                }
            }
        }
     
        /// <summary>
        /// 带标题的内容行
        /// </summary>
        /// <returns></returns>
        private View GetContent(string nameLab, Label tlab)
        {
            // Builds a 40-high white row holding a bold caption followed by the given label. It
            // uses the same row style as the rating row.
            var left = new StackLayout
            {
                Padding = new Thickness(10, 0, 10, 0),
                Orientation = StackOrientation.Horizontal,
                Children =
                {
                    new Label
                    {
                        Text=nameLab,
                        TextColor=Color.FromHex("6d6d6d"),
                        FontSize=14,
                        HorizontalOptions=LayoutOptions.StartAndExpand,
                        VerticalOptions=LayoutOptions.CenterAndExpand,
                        FontAttributes=FontAttributes.Bold,
                    },tlab
                },
                HorizontalOptions = LayoutOptions.StartAndExpand
            };

            var content = new StackLayout
            {
                Children =
                {
                   left
                },
                BackgroundColor = Color.White,
                Orientation = StackOrientation.Horizontal,
                VerticalOptions = LayoutOptions.FillAndExpand,
                HeightRequest=40
            };

            return content;
        }


        //该方法是开始评工具条
        private View GetContentStart(string nameLab)
        {
            // The five rating stars all start with the unselected icon. The tap handlers below
            // switch them between the two icons.
            var strat1 = new LorsaliaImage
            {
                Source = "iconfontxing.png",
                HeightRequest=35,
                WidthRequest=35
            };
            var strat2 = new LorsaliaImage
            {
                Source = "iconfontxing.png",
                HeightRequest = 35,
                WidthRequest = 35
            };
            var strat3 = new LorsaliaImage
            {
                Source = "iconfontxing.png",
                HeightRequest = 35,
                WidthRequest = 35
            };

            var strat4 = new LorsaliaImage
            {
                Source = "iconfontxing.png",
                HeightRequest = 35,
                WidthRequest = 35
            };

            var strat5 = new LorsaliaImage
            {
                Source = "iconfontxing.png",
                HeightRequest = 35,
                WidthRequest = 35
            };

            // Places the caption and the five stars side by side in one horizontal row.
            var left = new StackLayout
            {
                Padding = new Thickness(10, 0, 10, 0),
                Orientation = StackOrientation.Horizontal,
                Children =
                {
                    new Label
                    {
                        Text=nameLab,
                        TextColor=Color.FromHex("6d6d6d"),
                        FontSize=14,
                        HorizontalOptions=LayoutOptions.StartAndExpand,
                        VerticalOptions=LayoutOptions.CenterAndExpand,
                        FontAttributes=FontAttributes.Bold,
                    },strat1,strat2,strat3,strat4,strat5
                },
                HorizontalOptions = LayoutOptions.StartAndExpand
            };

            var content = new StackLayout
            {
                Children =
                {
                   left
                },
                BackgroundColor = Color.White,
                Orientation = StackOrientation.Horizontal,
                VerticalOptions = LayoutOptions.FillAndExpand,
                HeightRequest =40,
            };
            // Tapping star n gives stars 1 to n the selected icon, resets the others and sets
            // strat to n. For example, tapping star 3 after star 5 clears stars 4 and 5 and lowers
            // strat from 5 to 3.
            LorsaliaExpand.OnClick(strat1, () =>
            {
                strat1.Source = "iconfontxing2.png";
                strat2.Source = "iconfontxing.png";
                strat3.Source = "iconfontxing.png";
                strat4.Source = "iconfontxing.png";
                strat5.Source = "iconfontxing.png";
                strat = 1;
            });

            // Second star: lights stars 1 and 2 and sets strat to 2.
            LorsaliaExpand.OnClick(strat2, () =>
             {
                 strat1.Source = "iconfontxing2.png";
                 strat2.Source = "iconfontxing2.png";
                 strat3.Source = "iconfontxing.png";
                 strat4.Source = "iconfontxing.png";
                 strat5.Source = "iconfontxing.png";
                 strat = 2;
             });

            // Third star: lights stars 1 to 3 and sets strat to 3.
            LorsaliaExpand.OnClick(strat3, () =>
            {
                strat1.Source = "iconfontxing2.png";
                strat2.Source = "iconfontxing2.png";
                strat3.Source = "iconfontxing2.png";
                strat4.Source = "iconfontxing.png";
                strat5.Source = "iconfontxing.png";
                strat = 3;
            });

            // Fourth star: lights stars 1 to 4 and sets strat to 4.
            LorsaliaExpand.OnClick(strat4, () =>
            {
                strat1.Source = "iconfontxing2.png";
                strat2.Source = "iconfontxing2.png";
                strat3.Source = "iconfontxing2.png";
                strat4.Source = "iconfontxing2.png";
                strat5.Source = "iconfontxing.png";
                strat = 4;
            });

            // Fifth star: lights every star and sets strat to 5.
            LorsaliaExpand.OnClick(strat5, () =>
            {
                strat1.Source = "iconfontxing2.png";
                strat2.Source = "iconfontxing2.png";
                strat3.Source = "iconfontxing2.png";
                strat4.Source = "iconfontxing2.png";
                strat5.Source = "iconfontxing2.png";
                strat = 5;
            });
            return content;
        }//end


        //该类型用于评价
        private View GetContentAssess(string nameLab, ExEditor editer)
        {
            // Unlike the rating row, this caption sits above the editor in a vertical stack
            // instead of beside it.
            var left = new StackLayout
            {
                Padding = new Thickness(10, 0, 10, 0),
                Children =
                {
                    new Label
                    {
                        Text=nameLab,
                        TextColor=Color.FromHex("6d6d6d"),
                        FontSize=14,
                        HorizontalOptions=LayoutOptions.StartAndExpand,
                        VerticalOptions=LayoutOptions.CenterAndExpand,
                        FontAttributes=FontAttributes.Bold,
                    },
                },
                HorizontalOptions = LayoutOptions.StartAndExpand
            };

            // The 120 height request leaves room for the caption above the editor's own 100.
            var content = new StackLayout
            {
                HeightRequest=120,
            };
            // Adds the caption first so the editor, passed in by the constructor, appears below
            // it.
            content.Children.Add(left);
            content.Children.Add(editer);
            content.BackgroundColor = Color.White;
            content.VerticalOptions = LayoutOptions.FillAndExpand;

            return content;
        }//end


        //分割线
        private StackLayout GetLine()
        {
            // A one-unit-high grey strip used as a divider above and below the rating and review
            // rows.
            var layout = new StackLayout()
            {
                BackgroundColor = Color.FromHex("e5e7e6"),
                HeightRequest = 1,
            };

            return layout;
        }
        
        
        /// <summary>
        /// 图片上传
        /// </summary>
        /// <param name="goodID"></param>
        /// <param name="typeInfo"></param>
        /// <param name="base64string"></param>
        /// <param name="soruce"></param>
        private void uploadPic(string goodID,int typeInfo,string base64string,Stream soruce)
        {
            // Builds the upload form with the product id, the slot number as typeInfo, the token
            // and the base64 image, whose "+" signs were already escaped by the caller.
            string argss = string.Format("gid={0}&typeInfo={1}&token={2}&file={3}", goodID, typeInfo, mUser.Token, base64string);
             // The trailing 25 is passed through to HttpClient.PostAsync unchanged, and the second
             // lambda is the failure callback.
             HttpClient.PostAsync<PublicModel>(UrlBind.UpAssessImg, argss, new Callback<PublicModel>((m) =>
             {
                 // The loading dialog opened by TakePicture or SelectPicture is closed here on any
                 // parsed reply.
                 AllInterface.Dialog.ClosedLoadding();
                 // Status 0 shows the server's msg. Status 1 stores msg and shows the picture. Any
                 // other status only closes the dialog.
                 if (m.status.Equals(0))
                 {
                     AllInterface.Dialog.Toast(m.msg, 2.5);
                 }
                 else if (m.status.Equals(1))
                 {
                     // typeInfo chooses the slot; a value outside 1 to 3 stores nothing.
                     if (typeInfo == 1)
                     {
                         // This msg value is what the confirm handler later sends as img1.
                         img1 = m.msg;
                         
                         // The factory hands back the same rewound stream each time it is called,
                         // rather than a fresh copy of the data.
                         photo1.Source = ImageSource.FromStream(() =>
                         {
                             return soruce;
                         });
                     }
                     else if(typeInfo == 2)
                     {
                         // Stores the second slot's value and shows its picture.
                         img2 = m.msg;
                         photo2.Source = ImageSource.FromStream(() =>
                         {
                             return soruce;
                         });
                     }
                     else if(typeInfo == 3)
                     {
                         // Stores the third slot's value and shows its picture.
                         img3 = m.msg;
                         photo3.Source = ImageSource.FromStream(() =>
                         {
                             return soruce;
                         });
                     }
                 }
             }), (obj) =>
             {
                 // On failure the dialog is closed and a failure toast is shown. The slot's img
                 // value and image are left as they were.
                 AllInterface.Dialog.ClosedLoadding();
                 AllInterface.Dialog.Toast("图片上传失败", 2.5);

             }, 25);

        }

    }
}
