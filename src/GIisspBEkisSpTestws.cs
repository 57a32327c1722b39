/*
 * Wraps an IGIisspBEkisSpTestws object, created through the user process in the constructor, and
 * forwards every property and method to it. It derives from GAppLogicClient directly and keeps its
 * own field, where the GIisspClient-based proxies use a base member. DataTestovaci,
 * DataTestovaciOdpoved, IdVolani, VstupniXml and VystupniXml read the inner object on each access.
 * ElPodepsat both reads and writes through.
 */
using Telvovio.General;
using Telvovio.General.ApplicationClient;
using Telvovio.General.ApplicationInterface;
using Telvovio.Iissp.Interface;
using Telvovio.Iissp.Interface.Test;

namespace Telvovio.Iissp.Client {
	public class GIisspBEkisSpTestws: GAppLogicClient, IGIisspBEkisSpTestws {
		#region Instancni promenne
		/// <summary>
		/// Assigned only in the constructor, which runs before any member can be called. Every
		/// member dereferences it.
		/// </summary>
		IGIisspBEkisSpTestws m_oAppLogic;
		#endregion


		#region m_oAppLogic Members
		public DataTestovaciType DataTestovaci {
			get {
				return m_oAppLogic.DataTestovaci;
			}
		}
			
		public DataTestovaciOdpovedType DataTestovaciOdpoved {
			get {
				return m_oAppLogic.DataTestovaciOdpoved;
			}
		}
		#endregion


		#region Konstruktor
		public GIisspBEkisSpTestws(GUserProcess userProcess): base(userProcess) {
			m_oAppLogic=(IGIisspBEkisSpTestws)base.UserProcess.CreateObject(typeof(IGIisspBEkisSpTestws));
		}
		#endregion


		#region IGIisspBEkisSpTestws Members

		public void Execute(DataTestovaciType data, GString ico, GString senderPersonId) {
			m_oAppLogic.Execute(data, ico, senderPersonId);
		}

		/// <summary>
		/// Because envelope goes by ref through both calls, an EnvelopeType that the inner call
		/// assigns replaces the caller's variable.
		/// </summary>
		public void ExecuteOnAib(ref EnvelopeType envelope) {
			m_oAppLogic.ExecuteOnAib(ref envelope);
		}

		#endregion
		#region Ostatní vlastnosti a metody


		public GInt32 IdVolani
		{
			get { return m_oAppLogic.IdVolani; }
		}


		public string VstupniXml { get { return m_oAppLogic.VstupniXml; } }
		public string VystupniXml { get { return m_oAppLogic.VystupniXml; } }


		public void SetConfig(WsConfiguration wsConfig) {
			m_oAppLogic.SetConfig(wsConfig);
		}
		#endregion
		#region Elektronický podpis

		/// <summary>
		/// The setter stores the value on the inner object. No copy is held in this class.
		/// </summary>
		public bool ElPodepsat {
			get { return m_oAppLogic.ElPodepsat; }
			set { m_oAppLogic.ElPodepsat = value; }
		}
		#endregion
	}
}
