// Stand-in for the phone's location service (System.Device.Location): the device's position is the
// setting PHONE_LOCATION="lat,lon"; with no such setting the location service is off.
using System.Globalization;
using System.Linq;

namespace System.Device.Location
{
    public enum GeoPositionAccuracy { Default, High }
    public enum GeoPositionStatus { Ready, Initializing, NoData, Disabled }

    public class GeoCoordinate
    {
        public GeoCoordinate(double latitude, double longitude) { Latitude = latitude; Longitude = longitude; }
        public double Latitude { get; }
        public double Longitude { get; }
    }

    public class GeoPosition<T>
    {
        public GeoPosition(T location) { Location = location; }
        public T Location { get; }
    }

    public class GeoPositionStatusChangedEventArgs : EventArgs
    {
        public GeoPositionStatusChangedEventArgs(GeoPositionStatus status) { Status = status; }
        public GeoPositionStatus Status { get; }
    }

    public class GeoCoordinateWatcher
    {
        public GeoCoordinateWatcher(GeoPositionAccuracy desiredAccuracy) { }
        public double MovementThreshold { get; set; }
        public GeoPosition<GeoCoordinate> Position { get; private set; }
        public event EventHandler<GeoPositionStatusChangedEventArgs> StatusChanged;

        /// <summary>Reports Initializing, then Ready at PHONE_LOCATION; Disabled when it is not set.</summary>
        public void Start()
        {
            string at = Environment.GetEnvironmentVariable("PHONE_LOCATION");
            if (string.IsNullOrEmpty(at))
            {
                Report(GeoPositionStatus.Disabled);
                return;
            }
            Report(GeoPositionStatus.Initializing);
            double[] p = at.Split(',').Select(s => double.Parse(s, CultureInfo.InvariantCulture)).ToArray();
            Position = new GeoPosition<GeoCoordinate>(new GeoCoordinate(p[0], p[1]));
            Report(GeoPositionStatus.Ready);
        }

        /// <summary>Nothing is reported after Start here, so there is nothing more to stop.</summary>
        public void Stop() { }

        void Report(GeoPositionStatus status) => StatusChanged?.Invoke(this, new GeoPositionStatusChangedEventArgs(status));
    }
}
