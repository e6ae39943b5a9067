/*
 * Plain settings classes hold per-language display text, and a config converts between a stored
 * selection value and a zero-based index.
 */
using System.Windows.Forms;
using System.Xml.Serialization;


namespace LORVEVEX
{
    public class ModelSelectSetting
    {
        public string FTC5 { get; set; }
        public string FTC6 { get; set; }
        public ModelLang[] Language { get; set; }
    }

    public class ModelLang
    {
        /// <summary>
        /// With XmlSerializer, LANG is written as an attribute of each language element, not a
        /// child element.
        /// </summary>
        [XmlAttribute("LANG")]
        public string LANG { get; set; }
        public string SystemName { get; set; }
        public string ModelName { get; set; }
        public string FTC5Model { get; set; }
        public string FTC6Model { get; set; }
        public string RunButton { get; set; }
    }

    public class ModelSelectConfig
    {
        /// <summary>
        /// SetFTC stores 1 or 2 here, and GetFTC maps it back to a zero-based index.
        /// </summary>
        public int SelectFTC { get; set; }
        /// <summary>
        /// Stored 0 and 1 both give 0, 2 gives 1, and any other value falls back to 0.
        /// </summary>
        public int GetFTC()
        {
            switch (SelectFTC)
            {
                case 0:
                    return 0;

                case 1:
                    return 0;

                case 2:
                    return 1;

                default:
                    break;
            }
            return 0;
        }
        /// <summary>
        /// Index 1 stores 2, so GetFTC then returns 1; index 0 or any other value stores 1.
        /// </summary>
        public void SetFTC(int selIndex)
        {
            switch (selIndex)
            {
                case 0:
                    SelectFTC = 1;
                    break;

                case 1:
                    SelectFTC = 2;
                    break;

                default:
                    SelectFTC = 1;
                    break;
            }
        }
    }
}
