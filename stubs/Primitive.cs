// A stand-in for the Small Basic runtime library, written for this project: only what the program calls.
using System.Globalization;

namespace Microsoft.SmallBasic.Library
{
    /// <summary>A Small Basic value: text that reads back as a number where one is needed.</summary>
    public struct Primitive
    {
        private readonly string _text;

        private Primitive(string text)
        {
            _text = text;
        }

        internal double Number => double.Parse(_text, CultureInfo.InvariantCulture);

        public static implicit operator Primitive(string text) => new Primitive(text);

        public static implicit operator Primitive(double number) => new Primitive(number.ToString(CultureInfo.InvariantCulture));

        public override string ToString() => _text;
    }
}
