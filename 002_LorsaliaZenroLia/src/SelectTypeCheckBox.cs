/*
 * Shows a tabbed picker of category values fetched from the server and writes the chosen ones back
 * into the caller's label as a comma-joined string. The constructor saves the label's current text
 * in str, starts getList and wires the confirm button. When the response arrives, BindType builds
 * one tab per dictionary key, and GetTypeListInfo builds one page of checkboxes per key in slAll
 * and a matching list in cbList. Both walk the same dictionary, so tab i, slAll.Children[i] and
 * cbList[i] are the same category, and _index records which one is showing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms;
using System.Net.Http;
using Newtonsoft.Json;
namespace Lorsalia.ZenroLia
{
    public class SelectTypeCheckBox : BasePage
    {
        /// <summary>
        /// Holds one child page per category in dictionary order; a tab tap shows only the page at
        /// its own index.
        /// </summary>
        StackLayout slAll;
        /// <summary>
        /// Label text at open time; its comma-separated parts decide which boxes start checked.
        /// </summary>
        string str = string.Empty;
        int count = 0;
        /// <summary>
        /// Checkbox lists in the same order as slAll's children, so cbList[_index] holds the boxes
        /// on the visible page.
        /// </summary>
        List<List<ExCheckBox>> cbList;
        /// <summary>
        /// Index of the selected tab, starting at the first; set by tab taps and read on confirm.
        /// </summary>
        int _index = 0;
        public SelectTypeCheckBox(Label UserType)
        {
            str = UserType.Text;
            showLabel.Text = "选择类别";
            getList();
            slAll = new StackLayout { WidthRequest = Common.GetWidth(), VerticalOptions = LayoutOptions.FillAndExpand, Padding = new Thickness(10, 0, 10, 0), Spacing = 5 };
            ExButton button = new ExButton()
            {
                Text = "确定选择",
                TextColor = Color.White,
                FontSize = 13,
                BackgroundColor = Color.Transparent,
            };
            rightSl.Children.Add(new StackLayout()
            {
                Children = { button }, Padding = new Thickness(0, 0, 10, 0),
            });
            ScrollView sv = new ScrollView() { VerticalOptions = LayoutOptions.FillAndExpand, Content = slAll };
            stack.Children.Add(sv);
            button.Clicked += (sender, e) =>
                {
                    string types = string.Empty;
                    int num = 0;
                    // Only the boxes on the page now shown are collected, so checks made on other
                    // tabs are not part of the result.
                    foreach (ExCheckBox checkBox in cbList[_index])
                    {
                        if (checkBox.Checked)
                        {
                            types += checkBox.Value + ",";
                            num++;
                        }
                    }
                    // The number chosen must be from 1 to 10; otherwise a toast is shown and the
                    // page stays open.
                    if (num == 0)
                    {
                        AllInterface.Dialog.Toast("请选择分类", 2.5);
                        return;
                    }
                    else if (num > 10)
                    {
                        AllInterface.Dialog.Toast("分类最多选择10个", 2.5);
                        return;
                    }
                    else
                    {
                        // Drops the trailing comma: checking A and B builds "A,B," and then "A,B".
                        types = types.Remove(types.Length - 1);
                        UserType.Text = types;
                        AllInterface.NavigationPage.PopPage();
                    }
                };
            Content = stack;
        }
        private void getList()
        {
            // Posts an empty body to get a dictionary that maps each category name to its values,
            // with a 25 second timeout; all tab and page building happens in the callback.
            HttpClient.PostAsync<Dictionary<string, List<string>>>(UrlBind.GetRegType, string.Empty,
                new Callback<Dictionary<string, List<string>>>((dic) =>
                    {
                        List<string> list = new List<string>();
                        foreach (string key in dic.Keys)
                        {
                            list.Add(key);
                        }
                        BindType(list);
                        GetTypeListInfo(dic);
                        // On Android the pages after the first are hidden while GetTypeListInfo
                        // builds them; on iOS this is done here instead, after every page has been
                        // added, so only the first page shows and it matches tab 0.
                        if (Device.OS == TargetPlatform.iOS)
                        {
                            int i = 0;
                            foreach (View vi in slAll.Children)
                            {
                                if (i > 0)
                                {
                                    vi.IsVisible = false;
                                }
                                i++;
                            }
                        }
                    }), timeOut: 25);
        }
        private void BindType(List<string> list)
        {
            // Each tab is a quarter of the screen width, so one row holds four.
            double f = Common.GetWidth() / 4;
            List<StackLayout> labList = new List<StackLayout>();
            StackLayout sl1 = new StackLayout() { Spacing = 1, Orientation = StackOrientation.Horizontal, };
            StackLayout sl2 = new StackLayout() { Spacing = 1, Orientation = StackOrientation.Horizontal, };
            for (int i = 0; i < list.Count; i++)
            {
                // Copied so that each tap handler keeps its own tab number instead of the shared
                // loop variable.
                int index = i;
                Label label = new Label()
                {
                    Text = list[i],
                    TextColor = Color.FromHex("555555"),
                    VerticalOptions = LayoutOptions.CenterAndExpand,
                    HorizontalOptions = LayoutOptions.CenterAndExpand,
                };
                MR.Gestures.StackLayout slChid = new MR.Gestures.StackLayout()
                {
                    BackgroundColor = i == 0 ? Color.FromHex("0092de") : Color.White,
                    WidthRequest = f,
                    HeightRequest = 40,
                    Children = { label }
                };
                // Keys 0 to 3 fill the first row and keys 4 to 7 fill the second; a later key
                // still gets a tab in labList, but that tab is placed in neither row.
                if (i < 4)
                    sl1.Children.Add(slChid);
                else if (i < 8)
                    sl2.Children.Add(slChid);
                labList.Add(slChid);
                slChid.Tapped += (sender, e) =>
                    {
                        // A tap paints every tab white, marks this one blue, hides all pages and
                        // then shows the page at the same index.
                        _index = index;
                        foreach (StackLayout l in labList)
                        {
                            l.BackgroundColor = Color.White;
                        }
                        slChid.BackgroundColor = Color.FromHex("0092de");

                        foreach (View vi in slAll.Children)
                        {
                            vi.IsVisible = false;
                        }
                        slAll.Children[index].IsVisible = true;
                    };
            }
            // The grey background shows through the one-unit spacing and padding and draws the
            // lines between the tabs.
            StackLayout sl = new StackLayout() { BackgroundColor = Color.FromHex("e5e7e6"), Spacing = 1, Padding = new Thickness(1) };
            sl.Children.Add(sl1);
            sl.Children.Add(sl2);
            stack.Children.Add(sl);
        }
        private void GetTypeListInfo(Dictionary<string, List<string>> list)
        {
            cbList = new List<List<ExCheckBox>>();
            int i = 0;
            foreach (var key in list)
            {
                var sl = new StackLayout { VerticalOptions = LayoutOptions.FillAndExpand };
                if (Device.OS == TargetPlatform.Android)
                {
                    if (i == 0)
                    {
                        sl.IsVisible = true;
                    }
                    else
                    {
                        sl.IsVisible = false;
                    }

                }
                List<ExCheckBox> list1 = new List<ExCheckBox>();
                for (int j = 0; j < key.Value.Count; j++)
                {
                    ExCheckBox ckBox = new ExCheckBox()
                    {
                        Value = key.Value[j],
                        WidthRequest = 20,
                        HeightRequest = 20,
                    };
                    // Exact match against the comma-separated entries of the previous text.
                    if (str.Split(',').Contains(ckBox.Value))
                    {
                        count++;
                        ckBox.Checked = true;
                    }
                    Label label = new Label()
                    {
                        Text = key.Value[j],
                        TextColor = Color.FromHex("333"),
                        FontSize = 14,
                        VerticalOptions = LayoutOptions.Center,
                    };
                    // Tapping the text also toggles its box, so the small 20-by-20 box need not be
                    // hit exactly.
                    label.OnClick(() =>
                        {
                            ckBox.Checked = !ckBox.Checked;
                        });
                    sl.Children.Add(new StackLayout()
                    {
                        Children = { new StackLayout() { HeightRequest = 20, WidthRequest = 20, Children = { ckBox }, VerticalOptions = LayoutOptions.CenterAndExpand }, label },
                        Orientation = StackOrientation.Horizontal,
                        Spacing = 5,
                        HeightRequest = 40,
                    });
                    list1.Add(ckBox);
                }
                // Pages are added in key order, which keeps their positions equal to the tab
                // positions.
                slAll.Children.Add(sl);
                cbList.Add(list1);
                i++;
            }
        }
    }
}
