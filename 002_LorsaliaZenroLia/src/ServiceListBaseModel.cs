namespace Lorsalia.ZenroLia
{
    /// <summary>
    /// Wraps one page of service results together with a flag for whether any data came back.
    /// </summary>
    public class ServiceListBaseModel<T> where T : class
    {
        #region Constructor Methods

        /// <summary>
        /// DataList stays null until it is assigned.
        /// </summary>
        public ServiceListBaseModel()
        {
           
        }
        #endregion

        #region Public Properties
        /// <summary>
        /// Gets or sets the is has data.
        /// </summary>
        /// <value>The is has data.</value>
        public bool IsHasData { get; set; }

        /// <summary>
        /// Gets or sets the data list.
        /// </summary>
        /// <value>The data list.</value>
        public ObservableCollectionFast<T> DataList { get; set; }

        #endregion
    }
}
