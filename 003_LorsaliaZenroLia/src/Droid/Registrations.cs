using Lorsalia.ZenroLia;
using Lorsalia.ZenroLia.Droid;
using Lorsalia.ZenroLia.Droid.Renderer;
using Xamarin.Forms;

// The Android implementations the shared code takes from DependencyService.
[assembly: Dependency(typeof(UserDialogImitateiOS))]
[assembly: Dependency(typeof(ExNavigation))]
[assembly: Dependency(typeof(StorageCache))]
[assembly: Dependency(typeof(BluetoothChat))]

// The renderers of the shared code's elements.
[assembly: ExportRenderer(typeof(ExScrollView), typeof(ExScrollViewRenderer))]
[assembly: ExportRenderer(typeof(ExFrame), typeof(ExFrameRender))]
[assembly: ExportRenderer(typeof(ExContentPage), typeof(ExContentPageRenderer))]
[assembly: ExportRenderer(typeof(ShowTabPage), typeof(BTabPageRenderer))]
[assembly: ExportRenderer(typeof(ExDatePicker), typeof(ExDatePickerRenderer))]
[assembly: ExportRenderer(typeof(ExEntry), typeof(ExEntryRenderer))]
[assembly: ExportRenderer(typeof(ExButton), typeof(ExButtonRenderer))]
[assembly: ExportRenderer(typeof(ExTimePicker), typeof(ExTimePickerRenderer))]
[assembly: ExportRenderer(typeof(ExTableView), typeof(ExTableViewRenderer))]
[assembly: ExportRenderer(typeof(ExWebView), typeof(ExWebViewRenderer))]
[assembly: ExportRenderer(typeof(ExEditor), typeof(ExEditorRender))]
[assembly: ExportRenderer(typeof(ExImage), typeof(ExImageRenderer))]
[assembly: ExportRenderer(typeof(LorsaliaLabel), typeof(LorsaliaLabelRenderer))]
[assembly: ExportRenderer(typeof(ExListView), typeof(ExListViewRenderer))]
[assembly: ExportRenderer(typeof(PlaceOrderListView), typeof(PlaceOrderListViewRenderer))]
[assembly: ExportRenderer(typeof(LorsaliaImage), typeof(LorsaliaImageRenderer))]
[assembly: ExportRenderer(typeof(ImageGalleryView), typeof(ImageGalleryViewRenderer))]
