using System.Collections.Generic;

namespace JalviNo.Text
{
    /// <summary>
    /// The layout of one record of a text file: its fields, in file order.
    /// </summary>
    public class TextRecord
    {
        public List<TextField> Fields { get; } = new List<TextField>();
    }

    /// <summary>
    /// One field of a text record; its name is the name of the column it is read into.
    /// </summary>
    public class TextField
    {
        public string Name { get; set; }
    }
}
