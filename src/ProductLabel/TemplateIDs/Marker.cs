/*
 * Describes one template placeholder and the rules its value must meet; XmlSerializer fills it
 * through the public properties. ID is the literal text searched for and replaced, while Name and
 * Group select markers in code. The size, digit, padding and deletion settings drive
 * LabelDataValidator.
 */
using System.Xml.Serialization;

namespace ProductLabel.TemplateIDs
{
    [XmlType("Marker")]
    public class Marker
    {
        string _group;
        string _id;
        int _maxSize;
        int _minSize;
        string _name;
        bool _onlyDigits;
        char _complementaryChar;
        bool _deleteIncorrectChars;

        public string Group
        {
            get { return _group; }
            set { _group = value; }
        }

        public string ID
        {
            get { return _id; }
            set { _id = value; }
        }

        /// <summary>
        /// -1 means no upper limit; any other value is applied through Math.Abs.
        /// </summary>
        public int MaxSize
        {
            get { return _maxSize; }
            set { _maxSize = value; }
        }

        public int MinSize
        {
            get { return _minSize; }
            set { _minSize = value; }
        }

        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        public bool OnlyDigits
        {
            get { return _onlyDigits; }
            set { _onlyDigits = value; }
        }

        /// <summary>
        /// Character used for left padding when a value is shorter than MinSize.
        /// </summary>
        public char ComplementaryChar
        {
            get { return _complementaryChar; }
            set { _complementaryChar = value; }
        }

        public bool DeleteIncorrectChars
        {
            get { return _deleteIncorrectChars; }
            set { _deleteIncorrectChars = value; }
        }
    }
}
