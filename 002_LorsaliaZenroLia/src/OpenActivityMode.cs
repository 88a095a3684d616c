namespace Lorsalia.ZenroLia
{
    /// <summary>
    /// Values for ExContentPage.OpenActivityMode: how the host opens the page.
    /// </summary>
    public static class ModalPresentationStyle
    {
        /// <summary>
        /// 默认: pushed on the current stack.
        /// </summary>
        public const short Base = 0;
    }

    public static class OpenActivityMode
    {
        /// <summary>
        /// 新的Activity: opened apart from the back stack (the login page after a logout).
        /// </summary>
        public const short NewActivity = 1;
    }
}
