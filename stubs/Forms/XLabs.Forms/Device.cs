// Stands in for XLabs.Platform.Device (IDevice, IDisplay): the device and display sizes that 002's
// Common asks for. The host (003's AndroidDevice) implements them.
namespace XLabs.Platform.Device
{
    using XLabs.Platform.Services.Media;

    public interface IDevice
    {
        string Id { get; }

        IDisplay Display { get; }

        IMediaPicker MediaPicker { get; }
    }

    public interface IDisplay
    {
        /// <summary>Screen width in pixels.</summary>
        int Width { get; }

        double ScreenWidthInches();

        double ScreenHeightInches();

        /// <summary>The layout width that spans the given physical inches.</summary>
        double WidthRequestInInches(double inches);

        /// <summary>The layout height that spans the given physical inches.</summary>
        double HeightRequestInInches(double inches);
    }
}
