namespace Lorsalia.ZenroLia
{
    public class NavigationPushPage
    {
        /// <summary>
        /// 页面类型
        /// </summary>
        public NavigationPushType PushType { get; set; }

        /// <summary>
        /// Typed object; PushType says what it should be cast to.
        /// </summary>
        public object Page { get; set; }

		/// <summary>
		/// Gets or sets the data.
		/// </summary>
		/// <value>The data.</value>
		public dynamic Data { get; set; }
    }
}
