using System;
using System.Xml.Serialization;
using System.Collections.Generic;

namespace Melsalia.Data.YapiBelgeleri
{
    /// <summary>
    /// List of table names, serialised as repeated Name elements.
    /// </summary>
    public class YapiDetayTables
    {
        /// <summary>
        /// Gets or sets the name.
        /// </summary>
        /// <value>
        /// The name.
        /// </value>
        [XmlElement]
        public List<String> Name
        {
            get { return _Name; }
            set { _Name = value; }
        }
        /// <summary>
        /// Starts out empty rather than null, so callers can add names without a null check.
        /// </summary>
        private List<String> _Name = new List<string>();
    }
}
