using System.Collections.Generic;

using Xamarin.Forms;

namespace Lorsalia.ZenroLia
{
    /// <summary>
    /// Tells NavigationPushPage whether its Page object holds a content page or a tabbed page.
    /// </summary>
    public enum NavigationPushType
    {
        /// <summary>
        /// 内容Page
        /// </summary>
        ContentPage,

        /// <summary>
        /// Tab页
        /// </summary>
        TabbedPage
    }

    public interface IExNavigationPage
    {
        /// <summary>
        /// 扩展堆栈页面
        /// </summary>
        List<NavigationPushPage> PageList { get; set; }

        /// <summary>
        /// 是否最后一页
        /// </summary>
        bool IsLastPage { get; }

        /// <summary>
        /// 内容页进栈
        /// </summary>
        /// <param name="page"></param>
        void PushPage(ExContentPage page);

        /// <summary>
        /// 内容页按指定位置进栈
        /// </summary>
        /// <param name="page"></param>
        /// <param name="index"></param>
        void PushPage(ExContentPage page, int index);

        /// <summary>
        /// Tab页进栈
        /// </summary>
        /// <param name="page"></param>
        void PushPage(ExTabbedPage page);

        /// <summary>
        /// 出栈
        /// </summary>
        void PopPage();

        /// <summary>
        /// Takes a count named back as an int.
        /// </summary>
        void PopAppointPage(int back);

        /// <summary>
        /// Takes object so a page of any type can be registered first.
        /// </summary>
        void FirstAdd(object page);

        /// <summary>
        /// 保存当前控制
        /// </summary>
        /// <param name="Id"></param>
        void IOSSaveController(int Id);

        /// <summary>
        /// 移除当前控制器
        /// </summary>
        /// <param name="Id"></param>
        void IOSRemoveController(int Id);
    }
}
