/*
 * Builds and runs a company identity-verification page: it loads the user's current verification
 * record and lets them fill in or view a company name, a region and three photos. The constructor
 * asks the server for the record, and all form rows are built inside that callback. The record's
 * status decides which rows can be tapped and whether the confirm button shows. Tapping a photo
 * slot leads through TakePicture or SelectPicture to uploadPic, which uploads the image and puts
 * the returned value on that slot. The confirm handler checks the name and region, then posts them
 * with the region's names and ids.
 */
using System;
using System.Collections.Generic;
using XLabs.Ioc;
using Xamarin.Forms;
using System.Threading.Tasks;
using XLabs;
using XLabs.Platform.Device;
using System.IO;
using XLabs.Platform.Services.Media;

namespace Lorsalia.ZenroLia
{
    public class IdentityAuthentication:BasePage
    {
        /// <summary>
        /// Stays null until Setup runs in the constructor, so the photo handlers rely on Setup
        /// having run before any tap.
        /// </summary>
        private IMediaPicker _mediaPicker;
        /// <summary>
        /// Holds the last file chosen by SelectPicture only; TakePicture keeps its file in a local
        /// variable instead.
        /// </summary>
        private MediaFile selMediaFile;
        /// <summary>
        /// Business licence slot, image type 1 in uploadPic. It shows the upload icon until the
        /// server record or an upload replaces its Source.
        /// </summary>
        private LorsaliaImage licenseImg = new LorsaliaImage () {
            Source ="iconfont_shangchuantupian.png",
            WidthRequest = Common.GetWidth () - 10,
            HorizontalOptions = LayoutOptions.CenterAndExpand,
            HeightRequest = 120
        };

        /// <summary>
        /// Identity card slot, image type 2 in uploadPic; the same placeholder and sizing as the
        /// licence slot.
        /// </summary>
        private LorsaliaImage cardImg = new LorsaliaImage () {
            Source ="iconfont_shangchuantupian.png",
            WidthRequest = Common.GetWidth () - 10,
            HorizontalOptions = LayoutOptions.CenterAndExpand,
            HeightRequest = 120
        };
        /// <summary>
        /// Place photo slot, image type 3 in uploadPic. Field initializers run per instance before
        /// the constructor body, so Common.GetWidth is read each time the page is created.
        /// </summary>
        private LorsaliaImage placeImg = new LorsaliaImage () {
            Source ="iconfont_shangchuantupian.png",
            WidthRequest = Common.GetWidth () - 10,
            HorizontalOptions = LayoutOptions.CenterAndExpand,
            HeightRequest = 120
        };
        /// <summary>
        /// The token read here is used by uploadPic. The constructor declares its own local mUser,
        /// and the confirm handler uses that local, not this field.
        /// </summary>
        User mUser = CurrentUser.GetUser ();
        /// <summary>
        /// 身份认证
        /// </summary>
        /// <param name="typeInt">0.从我的进入 1.从认证状态进入</param>
        public IdentityAuthentication(Label groupLab,Label indentity,int typeInt=0)
        {
            // With typeInt 1, the last entry of the navigation page list is removed before the
            // page is built. With typeInt 0 the list is left alone, and later only typeInt 0 pops
            // the page after a successful submit.
            if (typeInt.Equals (1)) {
                AllInterface.NavigationPage.PageList.RemoveAt (AllInterface.NavigationPage.PageList.Count - 1);
            }
            // Run before the request so _mediaPicker is ready before any photo slot can be tapped.
            Setup ();
            showLabel.Text = "身份认证";
            User mUser = CurrentUser.GetUser ();
            // The whole form is created in this success callback, so until the response arrives
            // the page shows only its base content. No error callback is passed, so a failed
            // request leaves the form unbuilt.
            HttpClient.PostAsync<VerifyModelPhone> (UrlBind.GetAuthentication, "token=" + mUser.Token, new Callback<VerifyModelPhone> ((m) => {
                Label companyName = new Label () {
                    TextColor = Color.FromHex ("949494"), FontSize = 14, HorizontalOptions = LayoutOptions.End,
                    VerticalOptions = LayoutOptions.CenterAndExpand, FontAttributes = FontAttributes.Bold
                };
                Label statusLab = new Label () {
                    TextColor = Color.FromHex ("949494"), FontSize = 14, HorizontalOptions = LayoutOptions.End,
                    VerticalOptions = LayoutOptions.CenterAndExpand, FontAttributes = FontAttributes.Bold
                };
                Label noLab = new Label () {
                    TextColor = Color.FromHex ("949494"), FontSize = 14, HorizontalOptions = LayoutOptions.End,
                    VerticalOptions = LayoutOptions.CenterAndExpand, FontAttributes = FontAttributes.Bold
                };

                // Row order matters: index 0 is the status row and index 1 is the failure-reason
                // row, hidden by default. The status -1 case later makes Children[1] visible, so
                // new rows must not be inserted before these two.
                StackLayout stack1=new StackLayout{ VerticalOptions=LayoutOptions.FillAndExpand
                    ,Spacing=10,
                    Children={
                        new StackLayout(){Spacing=0,Children={GetLine(),GetContent("认证状态",statusLab),GetLine()}},
                        new StackLayout(){Spacing=0,IsVisible=false,Children={GetLine(),GetContent("认证失败原因：",noLab),GetLine()}}
                    }
                };
                // The company name is editable only for status 0 (not submitted) or -1 (rejected):
                // tapping opens a prompt that writes the answer into the label. Other statuses use
                // the read-only overload, which has no arrow and no tap.
                if (m.StatusId.Equals ((short)0) || m.StatusId.Equals ((short)-1)) {
                    stack1.Children.Add(new StackLayout() { Spacing = 0, Children = { GetLine (), GetContent ("公司名称", companyName, (e) => {
                                    AllInterface.Dialog.Prompt ("公司名称", string.Empty, (n => {
                                        companyName.Text = n;
                                    }));
                                }, true), GetLine () } });
                } else {
                    stack1.Children.Add(new StackLayout() { Spacing = 0, Children = { GetLine (), GetContent ("公司名称", companyName), GetLine () } });
                }

                Label addRess = new Label () {
                    TextColor = Color.FromHex ("949494"), FontSize = 14, HorizontalOptions = LayoutOptions.End,
                    VerticalOptions = LayoutOptions.CenterAndExpand, FontAttributes = FontAttributes.Bold
                };
                // For the same editable statuses, tapping pushes SelectAddRess with the addRess
                // label. The confirm handler reads both Text and StyleId of this label as four
                // comma-separated parts, so whatever fills it must set both in that form.
                if (m.StatusId.Equals ((short)0) || m.StatusId.Equals ((short)-1)) {
                    stack1.Children.Add(new StackLayout() { Spacing = 0, Children = { GetLine (), 
                            GetContent ("所在区域", addRess, (e) => {
                                AllInterface.NavigationPage.PushPage (new SelectAddRess (addRess, false));
                            }, true)
                            , GetLine () } });
                } else {
                    stack1.Children.Add(new StackLayout() { Spacing = 0, Children = { GetLine (), GetContent ("所在区域", addRess), GetLine () } });
                }
                stack1.Children.Add (new StackLayout () {
                    Padding=new Thickness(5,0,0,0),
                    Spacing = 0, Children = { new Label{Text="营业执照",TextColor=Color.FromHex("333"),HorizontalOptions=LayoutOptions.StartAndExpand,VerticalOptions=LayoutOptions.CenterAndExpand,FontSize=15} }
                });
                stack1.Children.Add (new StackLayout () {
                    Padding=new Thickness(5,0,0,0),
                    Spacing = 0,
                    Children = {
                        licenseImg
                    }
                });
                stack1.Children.Add (new StackLayout () {
                     Padding=new Thickness(5,0,0,0),
                    Spacing = 0,
                    Children = {
                        new Label{Text="身份证",TextColor=Color.FromHex("333"),HorizontalOptions=LayoutOptions.StartAndExpand,VerticalOptions=LayoutOptions.CenterAndExpand,FontSize=15}
                    }
                });
                stack1.Children.Add (new StackLayout () {
                    Spacing = 0,
                    Children = {
                        cardImg
                    }
                });
                stack1.Children.Add (new StackLayout () {
                     Padding=new Thickness(5,0,0,0),
                    Spacing = 0,
                    Children = {
                         new Label{Text="场所照片",TextColor=Color.FromHex("333"),HorizontalOptions=LayoutOptions.StartAndExpand,VerticalOptions=LayoutOptions.CenterAndExpand,FontSize=15}
                    }
                });
                stack1.Children.Add (new StackLayout () {
                    Spacing = 0,
                    Children = {
                        placeImg
                    }
                });
                Button btn_confirm = new Button {
                    TextColor = Color.White,
                    BackgroundColor = Color.FromHex ("0092de"),
                    Text = "确   认",
                    FontAttributes = FontAttributes.Bold,
                    FontSize = 18,
                    BorderRadius = 0,
                    VerticalOptions = LayoutOptions.End
                };

                // The confirm button is added only when the current user's IsComyz flag is false.
                // Statuses 1 and 2 also hide it below.
                if(!CurrentUser.GetUser().IsComyz){
                    stack1.Children.Add (new StackLayout () {
                        Spacing = 0,
                        Children = {
                            btn_confirm
                        }
                    });
                }
                stack.Children.Add (new ScrollView {
                    VerticalOptions=LayoutOptions.FillAndExpand,
                    Content=stack1
                });
                // Fills the form from the record after every row exists, so labels and images are
                // in place before the status switch adjusts them.
                companyName.Text = m.CompanyName;
                // Status 0 starts with no region. Otherwise names and ids are joined in the same
                // order, for example "P,C,A,Q" and "11,1101,110101,7", which is the layout the
                // confirm handler splits.
                if (m.StatusId == 0) {
                    addRess.Text = string.Empty;
                    addRess.StyleId = string.Empty;
                } else {
                    addRess.Text = m.ProvinceName + ',' + m.CityName + ',' + m.AreaName+","+m.CircleName;
                    addRess.StyleId = m.ProvinceId.ToString () + ',' + m.CityId + ',' + m.AreaId+","+m.CircleId;
                }
                // When province, city and area names are all empty, the region is cleared even for
                // other statuses, so the label shows empty text rather than ",,,".
                if (string.IsNullOrEmpty (m.ProvinceName) && string.IsNullOrEmpty (m.CityName) && string.IsNullOrEmpty (m.AreaName)) {
                    addRess.Text = string.Empty;
                    addRess.StyleId = string.Empty;
                }
                // Only a non-empty server value replaces the placeholder icon; an empty string
                // keeps the upload icon.
                if (m.BusinessLicenseImage != string.Empty) {
                    licenseImg.Source  = m.BusinessLicenseImage;
                }
                if (m.IdImage != string.Empty) {
                    cardImg.Source = m.IdImage;
                }
                if (m.PlaceImage != string.Empty) {
                    placeImg.Source = m.PlaceImage;
                }
                // Editing stays on unless the status is 1 or 2. An unrecognised status leaves
                // canEdit true and leaves the status label without text.
                bool canEdit = true;
                switch (m.StatusId) {
                case -1:
                    statusLab.Text = "认证未通过";
                    noLab.Text = m.MessInfo;
                    // Reveals the failure-reason row at index 1 with the server's message.
                    stack1.Children [1].IsVisible = true;
                    break;
                case 0:
                    statusLab.Text = "未提交认证";
                    break;
                case 1:
                    statusLab.Text = "已提交认证";
                    canEdit = false;
                    btn_confirm.IsVisible = false;
                    break;
                case 2:
                    statusLab.Text = "认证已通过";
                    canEdit = false;
                    btn_confirm.IsVisible = false;
                    break;
                default:
                    break;
                }
                // Copies the shown status into the caller's label so the previous page reflects
                // it.
                indentity.Text = statusLab.Text;
                // Tap handlers and the confirm handler are attached only when editable, so for
                // statuses 1 and 2 the photo slots do nothing when tapped.
                if (canEdit) {
                    // The action sheet maps key "1" to taking a photo; any other returned key
                    // selects a photo. The int passed on is the image type used by uploadPic.
                    LorsaliaExpand.OnClick (licenseImg, () => {
                        Dictionary<string,string> keyValue=new  Dictionary<string, string>();
                        keyValue.Add("1","拍照");
                        keyValue.Add("2","选择照片");
                        AllInterface.Dialog.ActionSheet("上传营业执照",keyValue,(str)=>{
                            if(str.Equals("1")){
                                TakePicture(1);
                            }else{
                                SelectPicture(1);
                            }
                        });
                    });
                    // Same flow for the identity card, image type 2.
                    LorsaliaExpand.OnClick (cardImg, () => {
                        Dictionary<string,string> keyValue=new  Dictionary<string, string>();
                        keyValue.Add("1","拍照");
                        keyValue.Add("2","选择照片");
                        AllInterface.Dialog.ActionSheet("上传身份证",keyValue,(str)=>{
                            if(str.Equals("1")){
                                TakePicture(2);
                            }else{
                                SelectPicture(2);
                            }
                        });
                    });
                    // Same flow for the place photo, image type 3.
                    LorsaliaExpand.OnClick (placeImg, () => {
                        Dictionary<string,string> keyValue=new  Dictionary<string, string>(); 
                        keyValue.Add("1","拍照");
                        keyValue.Add("2","选择照片");
                        AllInterface.Dialog.ActionSheet("上传场所照片",keyValue,(str)=>{
                            if(str.Equals("1")){
                                TakePicture(3);
                            }else{
                                SelectPicture(3);
                            }
                        });
                    });
                    // Validation order: company name first, then region; the first empty one shows
                    // a toast and stops the submit.
                    btn_confirm.Clicked += (object sender, EventArgs e) => {
                        if(string.IsNullOrEmpty(companyName.Text)){
                            AllInterface.Dialog.Toast("公司名称不能为空",2.5);
                            return;
                        };
                        if(string.IsNullOrEmpty(addRess.Text)){
                            AllInterface.Dialog.Toast("公司地址不能为空",2.5);
                            return;
                        }
                        AllInterface.Dialog.Loadding("提交中...");
                        // Only the company name is URI-escaped. The three image fields are sent as
                        // the literal "-1", because the images themselves are uploaded separately
                        // through uploadPic.
                        string dataStr = "CompanyName=" + Uri.EscapeDataString(companyName.Text.Trim()) + "&BusinessLicenseImage=-1&IdImage=-1&PlaceImage=-1&token=" + mUser.Token;
                        // Both Text and StyleId must split into at least four parts. For example,
                        // "P,C,A,Q" with "11,1101,110101,7" gives ProvinceId=11&ProvinceName=P and
                        // so on; fewer parts make the indexing throw.
                        string[] str = addRess.Text.Split (new char[] { ',' });
                        string[] strId = addRess.StyleId.Split (new char[] { ',' });
                        dataStr +=
                        "&ProvinceId=" + strId [0] + "&ProvinceName=" + str [0] +
                        "&CityId=" + strId [1] + "&CityName=" + str [1] +
                        "&AreaId=" + strId [2] + "&AreaName=" + str [2]+
                        "&circleId=" + strId [3] + "&circleName=" + str [3];

                        // On status 1, the caller's status label becomes submitted and the group
                        // label is rebuilt with a prefix chosen by UserType (1 or other). The page
                        // pops only for typeInt 0. Any other status shows the server's msg, and
                        // the error callback closes the loader and shows a failure toast.
                        HttpClient.PostAsync<PublicModel> (UrlBind.SaveAuthentication, dataStr, new Callback<PublicModel> ((o) => {
                            AllInterface.Dialog.ClosedLoadding ();
                            if (o.status.Equals (1)) {
                                AllInterface.Dialog.Toast("操作成功",2.5);
                                indentity.Text = "已提交认证";
                                User user = CurrentUser.GetUser ();
                                groupLab.Text = (user.UserType == 1?"昵称：":"商家名称：") + companyName.Text.Trim ();
                                switch (typeInt) {
                                case 0:
                                    AllInterface.NavigationPage.PopPage ();
                                    break;
                                case 1:
                                    break;
                                default:
                                    break;
                                }
                            } else {
                                AllInterface.Dialog.Toast (o.msg,2.5);
                            }
                        }), (er) => {
                            AllInterface.Dialog.ClosedLoadding ();
                            AllInterface.Dialog.Toast("提交失败",2.5);
                        });
                    };

                }
            }));

        }

        /// <summary>
        /// Builds an editable row: the name on the left, and on the right the value label followed
        /// by an arrow icon. When action is non-null, a tap anywhere on the row runs it through a
        /// Command.
        /// </summary>
        private View GetContent(string nameLab,Label tlab,Action<object> action,bool isFalg=true){
            StackLayout lay = new StackLayout () {
                Children = {
                    new Label {
                        Text = nameLab,
                        TextColor = Color.FromHex ("6d6d6d"),FontSize=14,HorizontalOptions=LayoutOptions.StartAndExpand,VerticalOptions=LayoutOptions.CenterAndExpand,FontAttributes=FontAttributes.Bold}
                },
                Padding = new Thickness (10, 0, 0, 0), HorizontalOptions = LayoutOptions.StartAndExpand
            };
            LorsaliaImage iw = new LorsaliaImage () {
                Source = "settingcell_arrow.png",
                VerticalOptions = LayoutOptions.CenterAndExpand,
                HorizontalOptions = LayoutOptions.EndAndExpand
            };
            // On Android the arrow is fixed at 14 units high; other platforms keep the image's own
            // size.
            if (Device.OS == TargetPlatform.Android) {
                iw.HeightRequest = 14;
            }
            StackLayout stack = new StackLayout () {
                Children = {
                    tlab,
                    new StackLayout(){Children={iw},Padding=new Thickness(5,0,0,0)}
                },
                Padding = new Thickness (0, 0, 10, 0), Orientation = StackOrientation.Horizontal, Spacing = 5, HorizontalOptions = LayoutOptions.EndAndExpand
            };
            StackLayout main = new StackLayout () {
                Children = {
                    lay
                },
                BackgroundColor = Color.White,
                Orientation = StackOrientation.Horizontal,
                VerticalOptions = LayoutOptions.FillAndExpand,
                HeightRequest = 35
            };
            // With isFalg false, the right-hand group is left out, so the value label tlab is not
            // shown in the row at all.
            if (isFalg)
                main.Children.Add (stack);
            if (action != null)
                main.GestureRecognizers.Add (new TapGestureRecognizer { Command = new Command (action) });
            return main;
        }
        /// <summary>
        /// Read-only variant used for status rows and non-editable fields: the name and value label
        /// only, with no arrow and no tap recognizer.
        /// </summary>
        private View GetContent(string nameLab,Label tlab){
            StackLayout lay = new StackLayout () {
                Children = {
                    new Label {
                        Text = nameLab,
                        TextColor = Color.FromHex ("6d6d6d"),FontSize=14,HorizontalOptions=LayoutOptions.StartAndExpand,VerticalOptions=LayoutOptions.CenterAndExpand,FontAttributes=FontAttributes.Bold}
                },
                Padding = new Thickness (10, 0, 0, 0), HorizontalOptions = LayoutOptions.StartAndExpand
            };
            LorsaliaImage iw = new LorsaliaImage () {
                Source = "settingcell_arrow.png",
                VerticalOptions = LayoutOptions.CenterAndExpand,
                HorizontalOptions = LayoutOptions.EndAndExpand
            };
            if (Device.OS == TargetPlatform.Android) {
                iw.HeightRequest = 14;
            }
            StackLayout stack = new StackLayout () {
                Children = {
                    tlab
                },
                Padding = new Thickness (0, 0, 10, 0), Orientation = StackOrientation.Horizontal, Spacing = 5, HorizontalOptions = LayoutOptions.EndAndExpand
            };
            return new StackLayout () {
                Children = {
                    lay,stack
                },
                BackgroundColor = Color.White,
                Orientation = StackOrientation.Horizontal,
                VerticalOptions = LayoutOptions.FillAndExpand,
                HeightRequest = 35
            };
        }
        /// <summary>
        /// A 1-unit grey strip used above and below each row as a separator.
        /// </summary>
        private StackLayout GetLine(){
            return new StackLayout () {
                BackgroundColor=Color.FromHex("e5e7e6"),HeightRequest=1
            };
        }

        /// <summary>
        /// Runs at most once per page because a set _mediaPicker returns early. It prefers the
        /// picker from DependencyService and falls back to the XLabs device's picker, resolving
        /// IDevice in either case.
        /// </summary>
        private void Setup ()
        {
            if (_mediaPicker != null) {
                return;
            }
            var device = XLabs.Ioc.Resolver.Resolve<IDevice> ();
            _mediaPicker = DependencyService.Get<IMediaPicker> () ?? device.MediaPicker;
        }
        /// <summary>
        /// Awaits the picker, shows the upload loader, then compresses, reads and Base64-encodes
        /// the image at quality 50 off the UI thread before calling uploadPic. Any exception,
        /// including one from the picker, ends the method without a message.
        /// </summary>
        async Task SelectPicture(int typePic){
            try {
                selMediaFile = await _mediaPicker.SelectPhotoAsync (new CameraMediaStorageOptions {
                    DefaultCamera = CameraDevice.Front,
                    MaxPixelDimension = 400
                });
                AllInterface.Dialog.Loadding ("上传中...");
                string base64string = string.Empty;
                await Task.Run (() => {
                    Stream stream = AllInterface.Common.GetCompressImage (selMediaFile.Source, 50);
                    base64string = System.Convert.ToBase64String (Common.StreamToBytes (stream));
                    // The body is sent form-encoded, where a raw "+" would decode as a space, so
                    // each "+" is pre-encoded as "%2B".
                    base64string = base64string.Replace ("+", "%2B");
                    stream.Position = 0;
                });
                uploadPic (typePic, base64string);
            } catch (Exception) {

            }

        }
        /// <summary>
        /// Same pipeline as SelectPicture, but the file comes from the camera and is kept only in a
        /// local, so selMediaFile is not updated.
        /// </summary>
        async Task TakePicture(int typePic)
        {
            try{
                var mediaFile = await _mediaPicker.TakePhotoAsync(
                    new CameraMediaStorageOptions {
                    DefaultCamera = CameraDevice.Front,
                    MaxPixelDimension = 400
                }); 
                // The loader starts only after the camera returns a file, and uploadPic's callback
                // is what closes it.
                AllInterface.Dialog.Loadding("上传中...");
                string base64string= string.Empty;
                await Task.Run(()=>{
                    Stream stream=AllInterface.Common.GetCompressImage(mediaFile.Source,50);
                    base64string=System.Convert.ToBase64String(Common.StreamToBytes(stream));
                    // Same "+" to "%2B" encoding as SelectPicture, so the server decodes identical
                    // Base64 from either source.
                    base64string=base64string.Replace("+","%2B");
                    stream.Position=0;
                });
                uploadPic(typePic,base64string);
            }catch(Exception){
                
            }

        }
        /// <summary>
        /// Posts one image with tid set to its type (1 licence, 2 card, 3 place) and the page's
        /// token. On status 1 the matching slot's Source is set to the returned msg; status 0 shows
        /// a failure toast. The try covers only starting the request, not the callback.
        /// </summary>
        void uploadPic(int imgType,string base64string){
            try {
                string dataStr = string.Format("tid={0}&token={1}&file={2}", imgType, mUser.Token,base64string );
                HttpClient.PostAsync<PublicModel> (UrlBind.UpAuthenticationImg, dataStr, new Callback<PublicModel> ((m) => {
                    AllInterface.Dialog.ClosedLoadding ();
                    // Both statuses 0 and 1 close the loader first. Any other status closes it
                    // silently and leaves the slot unchanged.
                    if (m.status.Equals (0)) {
                        AllInterface.Dialog.Toast ("图片上传失败", 2.5);
                        return;
                    } else if (m.status.Equals (1)) {
                        AllInterface.Dialog.Toast ("上传成功", 2.5);
                        switch (imgType) {
                        case 1:licenseImg.Source =m.msg;break;
                        case 2:cardImg.Source=m.msg;break;
                        case 3:placeImg.Source=m.msg;break;
                        default:break;
                        }
                    }
                }));
            } catch (Exception) {
                // Closes the loader when the request cannot be started, since no callback will run
                // to close it.
                AllInterface.Dialog.ClosedLoadding ();
            }

        }
    }
}
