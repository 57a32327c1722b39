/*
 * Overloads CallPpfService as a void call on a parameter object and as a config-plus-input call
 * that returns output. A string-based universal variant and an out-parameter getter complete it.
 */
using Telvovio.General;

namespace Telvovio.Iissp.Interface
{
    public interface IGPpfBank
    {
        void CallPpfService(GPpfServiceParam param);
        GPpfApiOutput CallPpfService(GPpfWsConfig config, GPpfApiInput input);
        string CallPpfServiceUniversal(string version, GPpfWsConfig config, string input);
        void GetPpfPaymentJson(GString ixp_dav, GInt32 por_cislo, out string outParam1, out string outParam2);
    }
}
