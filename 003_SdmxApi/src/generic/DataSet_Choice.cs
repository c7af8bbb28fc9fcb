/*
 * Keeps a choice between a list of Group elements and a list of Series elements in the SDMX
 * generic namespace, so that at most one list is meant to hold items. Init builds both collections
 * and hooks a change handler to each. When a list that is not the current selection changes, its
 * handler calls ClearChoice, which empties the other list and records the selection in
 * _validElement for ChoiceSelectedElement. Clone copies both lists item by item and then copies
 * the selection.
 */
using System;
using System.Text.RegularExpressions;

using LiquidTechnologies.Runtime.Net20;
using LiquidTechnologies.Runtime.Net20.DataTypes;
using static LiquidTechnologies.Runtime.Net20.Conversions;

namespace SdmxApi.generic
{
	[XmlObjectInfo(XmlObjectBase.XmlElementGroupType.Choice, XmlObjectBase.XmlElementType.PseudoElement, "DataSet_Choice", @"http://www.SDMX.org/resources/SDMXML/schemas/v2_0/generic", false, false)]
	public class DataSet_Choice : XmlCommonBase
	{
		#region Constructors

		public DataSet_Choice()
		{
			_elementName = "DataSet_Choice";
			Init();
		}

		public DataSet_Choice(string elementName)
		{
			_elementName = elementName;
			Init();
		}
		#endregion

		#region Protected Methods

		protected override void Init()
		{
			Registration.iRegistrationIndicator = 0x00000000;
			// The handlers enforce the either-or rule, so they are attached right after each
			// collection is created.
			m_Groups = new XmlObjectCollection<GroupType>("Group", @"http://www.SDMX.org/resources/SDMXML/schemas/v2_0/generic", 0, -1, false);
			m_Groups.OnCollectionChange += new XmlCollectionBase.OnCollectionChangeEvent(Groups_OnChange);

			m_Seriess = new XmlObjectCollection<SeriesType>("Series", @"http://www.SDMX.org/resources/SDMXML/schemas/v2_0/generic", 0, -1, false);
			m_Seriess.OnCollectionChange += new XmlCollectionBase.OnCollectionChangeEvent(Seriess_OnChange);

			_validElement = "";
		}
		/// <summary>
		/// Empties each list whose property name differs from selectedElement, then records it;
		/// passing "" empties both lists and leaves nothing selected.
		/// </summary>
		protected void ClearChoice(string selectedElement)
		{
			if (m_Groups != null)
			{
				if ("Groups" != selectedElement)
					m_Groups.Clear();
			}
			if (m_Seriess != null)
			{
				if ("Seriess" != selectedElement)
					m_Seriess.Clear();
			}
			_validElement = selectedElement;
		}

		public override object Clone()
		{
			DataSet_Choice result = new DataSet_Choice(_elementName);
			foreach (GroupType item in m_Groups)
				result.m_Groups.Add((GroupType)item.Clone());
			foreach (SeriesType item in m_Seriess)
				result.m_Seriess.Add((SeriesType)item.Clone());
			// Copied after the adds, so the clone ends with the source's selection whatever the
			// change handlers on result did during them.
			result._validElement = _validElement;
			return result;
		}

		protected override string TargetNamespace { get { return @"http://www.SDMX.org/resources/SDMXML/schemas/v2_0/generic"; }}

		#endregion

		#region Public Properties

		[ElementInfoChoiceClsCol("Group", @"http://www.SDMX.org/resources/SDMXML/schemas/v2_0/generic", XmlElementType.Element)]
		public XmlObjectCollection<GroupType> Groups
		{
			get { return m_Groups; }
		}

		private void Groups_OnChange(Object o, EventArgs args)
		{
			// Example: with Seriess selected, adding one group makes Count 1, so
			// ClearChoice("Groups") empties Seriess and selects Groups; while Groups stays
			// selected, later changes skip this block.
			if (_validElement != "Groups")
			{
				ClearChoice(m_Groups.Count == 0 ? "" : "Groups");
			}
		}

		[ElementInfoChoiceClsCol("Series", @"http://www.SDMX.org/resources/SDMXML/schemas/v2_0/generic", XmlElementType.Element)]
		public XmlObjectCollection<SeriesType> Seriess
		{
			get { return m_Seriess; }
		}
		private void Seriess_OnChange(Object o, EventArgs args)
		{
			if (_validElement != "Seriess")
			{
				ClearChoice(m_Seriess.Count == 0 ? "" : "Seriess");
			}
		}
		public string ChoiceSelectedElement { get { return _validElement; } }
		#endregion

		public override string Namespace { get { return @"http://www.SDMX.org/resources/SDMXML/schemas/v2_0/generic"; }}
		public override XmlObjectBase GetBase() { return this; }

		#region Protected Member Variables

		protected XmlObjectCollection<GroupType> m_Groups;
		protected XmlObjectCollection<SeriesType> m_Seriess;
		protected string _validElement;

		#endregion
	}
}
