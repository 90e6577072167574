/*
 * Base for outgoing queries. Subclasses fix the namespace and IQ type, and each property setter
 * appends one child to a query element that is built lazily in that namespace. ToMatrixIq wraps
 * that element in an Iq addressed to To, so children appear in the order their setters ran.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Xml.Linq;
using Matrix;
using Matrix.Xml;
using Matrix.Xmpp;
using Matrix.Xmpp.Client;

namespace ZALLEVEX.Platforms.Connect.Xmpp.Models.OutboundIqs
{
	public class BaseOutboundIq
	{
		private const string QueryStringToAppend = "query";
		private XElement BaseElement { get; set; }

		public virtual XNamespace Namespace { get; set; }

		public virtual IqType Type { get; }

		public Jid To { get; set; }

		public string Id { get; set; }

		public Iq ToMatrixIq()
		{
			// Building baseElement at the same time creating Iq is a mandatory process
			CreateBaseElementIfEmpty();

			// A null Id gets a fresh GUID on each call without being stored, so two calls give two
			// different ids.
			var iq = new Iq
			{
				Type = Type,
				To = To,
				Id = Id ?? Guid.NewGuid().ToString(),
				Query = new XmppXElement(BaseElement)
			};

			return iq;
		}

		private void CreateBaseElementIfEmpty()
		{
			if (BaseElement == null)
			{
				BaseElement = new XElement(Namespace + QueryStringToAppend);
			}
		}

		/// <summary>
		/// CallerMemberName makes the calling setter's property name the element name, so VisitId =
		/// 5 appends &lt;VisitId&gt;5&lt;/VisitId&gt;. Setting the same property twice appends two
		/// elements.
		/// </summary>
		protected void AddElement(IComparable value, [CallerMemberName]string propertyName = null)
		{
			CreateBaseElementIfEmpty();
			BaseElement.Add(new XElement(Namespace + propertyName, value));
		}

		protected void AddElement(BaseOutboundIq value, [CallerMemberName]string propertyName = null)
		{
			CreateBaseElementIfEmpty();
			BaseElement.Add(new XElement(Namespace + propertyName, value.BaseElement));
		}

		protected void AddElement(IEnumerable<BaseOutboundIq> values, [CallerMemberName]string propertyName = null)
		{
			CreateBaseElementIfEmpty();
			BaseElement.Add(new XElement(Namespace + propertyName, values.Select(x => x.BaseElement)));
		}
	}
}
