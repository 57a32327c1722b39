/*
 * Forwards IGPpfBank calls to an object created through the user process in the constructor.
 * CallPpfService has a void overload taking one GPpfServiceParam and a returning overload taking a
 * config and an input. CallPpfServiceUniversal adds a version string and uses plain strings for
 * input and output.
 */
using Telvovio.General;
using Telvovio.General.ApplicationClient;
using Telvovio.General.ApplicationInterface;
using Telvovio.Iissp.Interface;

namespace Telvovio.Iissp.Client {
	public class GPpfBankClient: GAppLogicClient {
		#region Instancni promenne
		IGPpfBank m_oAppLogic;
		#endregion


		#region Konstruktor
		public GPpfBankClient(GUserProcess userProcess): base(userProcess) {
			m_oAppLogic=(IGPpfBank)userProcess.CreateObject(typeof(IGPpfBank));
		}
		#endregion


		#region IGPpfBank Members
		public void CallPpfService(GPpfServiceParam param) {
			m_oAppLogic.CallPpfService(param);
		}

		public GPpfApiOutput CallPpfService(GPpfWsConfig config, GPpfApiInput input) {
			return m_oAppLogic.CallPpfService(config, input);
		}

		public string CallPpfServiceUniversal(string version, GPpfWsConfig config, string input) {
			return m_oAppLogic.CallPpfServiceUniversal(version, config, input);
		}

		/// <summary>
		/// ixp_dav and por_cislo go in unchanged. Both out strings are whatever the inner call
		/// assigns.
		/// </summary>
		public void GetPpfPaymentJson(GString ixp_dav, GInt32 por_cislo
			, out string outParam1, out string outParam2) {
			m_oAppLogic.GetPpfPaymentJson(ixp_dav, por_cislo, out outParam1, out outParam2);
		}
		#endregion
	} // class
} // namespace
