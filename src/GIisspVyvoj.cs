/*
 * Forwards the IGIisspVyvoj operations to an IGIisspVyvoj object that the user process creates in
 * the constructor. The two PripravKRezervaci variants take an ixs_hpr, LoadEdsToDb takes a path
 * and returns the inner StringBuilder, and AnyTest is an untyped object-in, object-out call. No
 * state is kept beyond the inner reference.
 */
using Telvovio.General;
using Telvovio.General.ApplicationClient;
using Telvovio.General.ApplicationInterface;
using Telvovio.Iissp.Interface;
using System.Text;

namespace Telvovio.Iissp.Client
{
    public class GIisspVyvoj:GAppLogicClient,IGIisspVyvoj
    {

        #region Instance variables
        /// <summary>
        /// Assigned once in the constructor and used by every member.
        /// </summary>
        IGIisspVyvoj m_oAppLogic;
        #endregion

        #region Construct/Destruct
        public GIisspVyvoj(GUserProcess userProcess)
            : base(userProcess)
        {
            m_oAppLogic = (IGIisspVyvoj)userProcess.CreateObject(typeof(IGIisspVyvoj));
        }
        #endregion

        #region IGIisspVyvoj Members

        public void PripravKRezervaci(GString ixs_hpr)
        {
            m_oAppLogic.PripravKRezervaci(ixs_hpr);
        }

        public void PripravKRezervaciShodPriznakAktualizace(GString ixs_hpr)
        {
            m_oAppLogic.PripravKRezervaciShodPriznakAktualizace(ixs_hpr);
        }

        public StringBuilder LoadEdsToDb(string path)
        {
            return m_oAppLogic.LoadEdsToDb(path);
        }

        #endregion

        #region IGAppLogic Members

        /// <summary>
        /// Takes and returns plain object, so no type checking happens here. Any mismatch surfaces
        /// in the inner object or in the caller's cast of the result.
        /// </summary>
        public object AnyTest(object vstup)
        {
            return m_oAppLogic.AnyTest(vstup);
        }

        #endregion
    }
}
