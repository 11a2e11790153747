namespace ObriNo.CarryMap.Client.Desktop.Models.Map
{
    /// <summary>
    /// Coordenadas del tracker
    /// </summary>
    public class LocationParameters
    {
        /// <summary>
        /// The angle
        /// </summary>
        private double _angle;


        /// <summary>
        /// The latitude value delta
        /// </summary>
        double LatitudeValueDelta;

        /// <summary>
        /// The longitude value delta
        /// </summary>
        double LongitudeValueDelta;

        /// <summary>
        /// The accuracy
        /// </summary>
        private double _accuracy;

        /// <summary>
        /// The has course
        /// </summary>
        bool _hasCourse;



        /// <summary>
        /// Gets or sets the latitude.
        /// </summary>
        /// <value>The latitude.</value>
        public double Latitude { get; set; }

        /// <summary>
        /// Gets or sets the longitude.
        /// </summary>
        /// <value>The longitude.</value>
        public double Longitude { get; set; }

        /// <summary>
        /// Gets or sets the accuracy.
        /// </summary>
        /// <value>The accuracy.</value>
        public double Accuracy { get => _accuracy; set => _accuracy = value; }

        /// <summary>
        /// Gets or sets the angle.
        /// </summary>
        /// <value>The angle.</value>
        public double Angle { get => _angle; set => _angle = value; }

        /// <summary>
        /// Gets or sets whether a course is known.
        /// </summary>
        /// <value><c>true</c> if a course is known; otherwise, <c>false</c>.</value>
        public bool HasCourse { get => _hasCourse; set => _hasCourse = value; }

    }
}
