// Stand-in for the Ramco VirtualWorks runtime: the screen controls (see README).
// A control renders as <c n="id"><v n="view">value</v><l v="view" i="index">text</l><r i="row"><v n="column">value</v></r></c>,
// and UpdateControlData reads the same shape back (the values, rows and the selected row "sr" that it carries).
using System;
using System.Collections.Generic;
using System.Xml;
using Ramco.VW.RT.Web.Core;

namespace Ramco.VW.RT.Web.Controls
{
    public enum ControlType { Edit, Combo, DisplayOnly, TextView, UserDefined, Normal, LongText, Multiline }

    public enum RenderType { FULL = 0 }

    /// <summary>A control with one value per view.</summary>
    [Serializable]
    public class Edit : IControl
    {
        protected readonly List<string> views = new List<string>();
        private readonly Dictionary<string, string> values = new Dictionary<string, string>();

        public string ID { get; private set; }

        public void SetIdentity(string sID, ControlType type) => ID = sID;

        public void AddView(string sViewName, bool bVisible, string sDataType, string sFormat, string sPrecision)
        {
            if (!views.Contains(sViewName))
                views.Add(sViewName);
        }

        public string GetControlValue(string sViewName) => values.TryGetValue(sViewName, out var value) ? value : string.Empty;
        public virtual string GetControlValue(string sViewName, long lInstance) => GetControlValue(sViewName);
        public void SetControlValue(string sViewName, string sValue) => values[sViewName] = sValue;
        public virtual void SetControlValue(string sViewName, string sValue, long lInstance) => SetControlValue(sViewName, sValue);

        public virtual void Clear() => values.Clear();

        public void RenderAsXML(RenderType type, XmlNode parent)
        {
            XmlElement control = parent.OwnerDocument.CreateElement("c");
            control.SetAttribute("n", ID);
            Render(control);
            parent.AppendChild(control);
        }

        protected virtual void Render(XmlElement control)
        {
            foreach (string view in views)
                AppendValue(control, view, GetControlValue(view));
        }

        protected static void AppendValue(XmlElement parent, string sViewName, string sValue)
        {
            XmlElement element = parent.OwnerDocument.CreateElement("v");
            element.SetAttribute("n", sViewName);
            element.InnerText = sValue;
            parent.AppendChild(element);
        }

        public virtual void UpdateControlData(XmlNode node)
        {
            foreach (XmlElement element in node.SelectNodes("v"))
                SetControlValue(element.GetAttribute("n"), element.InnerText);
        }
    }

    /// <summary>An edit with a list of entries per view.</summary>
    [Serializable]
    public class Combo : Edit
    {
        private readonly List<KeyValuePair<string, string>> listItems = new List<KeyValuePair<string, string>>();

        public void AddListItem(string sViewName, long lIndex, string sText) => listItems.Add(new KeyValuePair<string, string>(sViewName, sText));

        private IList<string> GetListItems(string sViewName) => listItems.FindAll(item => item.Key == sViewName).ConvertAll(item => item.Value);

        public void ClearList(string sViewName) => listItems.RemoveAll(item => item.Key == sViewName);

        public override void Clear()
        {
            base.Clear();
            listItems.Clear();
        }

        protected override void Render(XmlElement control)
        {
            base.Render(control);
            foreach (string view in views)
            {
                IList<string> items = GetListItems(view);
                for (int i = 0; i < items.Count; i++)
                {
                    XmlElement item = control.OwnerDocument.CreateElement("l");
                    item.SetAttribute("v", view);
                    item.SetAttribute("i", (i + 1).ToString());
                    item.InnerText = items[i];
                    control.AppendChild(item);
                }
            }
        }
    }

    /// <summary>A grid: rows (instances from 1) of column views, and one selected row.</summary>
    [Serializable]
    public class Multiline : Edit
    {
        private readonly List<Dictionary<string, string>> rows = new List<Dictionary<string, string>>();
        private readonly Dictionary<string, string> columnTypes = new Dictionary<string, string>();

        public int PageRowCount { get; private set; }
        public int VisibleRowCount { get; private set; }
        public int SelectedRow { get; set; }
        public int RowCount => rows.Count;

        public void SetPageRowCount(int nRows) => PageRowCount = nRows;
        public void SetVisibleRowCount(int nRows) => VisibleRowCount = nRows;
        public void SetColumnProperties(string sViewName, string sColumnType, string sFormat) => columnTypes[sViewName] = sColumnType;

        public override string GetControlValue(string sViewName, long lInstance)
        {
            if (lInstance < 1 || lInstance > rows.Count)
                return string.Empty;
            return rows[(int)lInstance - 1].TryGetValue(sViewName, out var value) ? value : string.Empty;
        }

        public override void SetControlValue(string sViewName, string sValue, long lInstance)
        {
            while (rows.Count < lInstance)
                rows.Add(new Dictionary<string, string>());
            rows[(int)lInstance - 1][sViewName] = sValue;
        }

        public override void Clear()
        {
            base.Clear();
            rows.Clear();
            SelectedRow = 0;
        }

        protected override void Render(XmlElement control)
        {
            control.SetAttribute("sr", SelectedRow.ToString());
            for (int i = 1; i <= rows.Count; i++)
            {
                XmlElement row = control.OwnerDocument.CreateElement("r");
                row.SetAttribute("i", i.ToString());
                foreach (string view in views)
                    AppendValue(row, view, GetControlValue(view, i));
                control.AppendChild(row);
            }
        }

        public override void UpdateControlData(XmlNode node)
        {
            foreach (XmlElement row in node.SelectNodes("r"))
                foreach (XmlElement cell in row.SelectNodes("v"))
                    SetControlValue(cell.GetAttribute("n"), cell.InnerText, long.Parse(row.GetAttribute("i")));
            if (node.Attributes["sr"] != null)
                SelectedRow = int.Parse(node.Attributes["sr"].Value);
        }
    }
}
