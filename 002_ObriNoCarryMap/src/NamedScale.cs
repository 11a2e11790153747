using System;

namespace ObriNo.CarryMap
{
    /// <summary>
    /// class NamedScale.
    /// </summary>
    internal sealed class NamedScale
    {
        /// <summary>
        /// The identifier
        /// </summary>
        private long _id;

        /// <summary>
        /// The source
        /// </summary>
        private string _source;

        /// <summary>
        /// The unique identifier
        /// </summary>
        private Guid _guid;

        /// <summary>
        /// The creation date time
        /// </summary>
        private DateTime _creationDateTime;

        /// <summary>
        /// The update date time
        /// </summary>
        private DateTime? _updateDateTime;

        /// <summary>
        /// The axmax
        /// </summary>
        private double _axmax;

        /// <summary>
        /// The aymax
        /// </summary>
        private double _aymax;

        /// <summary>
        /// The aymin
        /// </summary>
        private double _aymin;

        /// <summary>
        /// The axmin
        /// </summary>
        private double _axmin;

        /// <summary>
        /// The awmargen
        /// </summary>
        private double _awmargen;

        /// <summary>
        /// Gets or sets the name.
        /// </summary>
        /// <value>The name.</value>
        public string Name { get; set; }

        /// <summary>
        /// Gets or sets the scale.
        /// </summary>
        /// <value>The scale.</value>
        public double Scale { get; set; }
    }
}
