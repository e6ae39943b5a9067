/*
 * XML-serializable settings tree for the graph tool: a list of tabs, each with a name, a step-mode
 * flag and a list of elements that each carry a name and a checked flag. The serialization
 * attributes write a Tabs element holding Tab elements, with names and flags as XML attributes.
 * The constructors create the lists, so a new object starts with empty lists rather than null.
 */
using System.Collections.Generic;
using System.Xml;

namespace LORVEVEX
{
    /// <summary>
    /// グラフツールの設定
    /// </summary>
    public class GraphSetting
    {
        public GraphSetting()
        {
            Tabs = new TabCollection();
        }

        /// <summary>
        /// Renames the list and item elements, giving XML such as a Tabs element containing Tab
        /// elements.
        /// </summary>
        [System.Xml.Serialization.XmlArray("Tabs")]
        [System.Xml.Serialization.XmlArrayItem("Tab")]
        public TabCollection Tabs
        {
            get;
            set;
        }

        /// <summary>
        /// タブの設定
        /// </summary>
        public class Tab
        {
            public Tab()
            {
                Elements = new ElementCollection();
            }

            [System.Xml.Serialization.XmlAttribute]
            public string Name
            {
                get;
                set;
            }

            [System.Xml.Serialization.XmlAttribute]
            public bool StepMode
            {
                get;
                set;
            }

            /// <summary>
            /// No item name is given, so each element is written under its type name, Element.
            /// </summary>
            [System.Xml.Serialization.XmlArray]
            public ElementCollection Elements
            {
                get;
                set;
            }

            /// <summary>
            /// エレメントの設定
            /// </summary>
            public class Element
            {
                [System.Xml.Serialization.XmlAttribute]
                public string Name
                {
                    get;
                    set;
                }

                [System.Xml.Serialization.XmlAttribute]
                public bool Checked
                {
                    get;
                    set;
                }
            }

            /// <summary>
            /// エレメントの設定のリスト
            /// </summary>
            public class ElementCollection : System.Collections.Generic.List<Element>
            {
            }
        }

        /// <summary>
        /// タブの設定のリスト
        /// </summary>
        public class TabCollection : System.Collections.Generic.List<Tab>
        {
        }
    }
}
