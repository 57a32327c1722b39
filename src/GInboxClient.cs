/*
 * Client-side facade for inbox operations. Most public methods pass their arguments unchanged to
 * an IGInbox object created from the user process. The batch methods validate their input, build
 * typed request objects and run them through execution contexts (GIisspBSpEkisCero,
 * GIisspBSpEkisStro, GIisspBSpEkisVykaz, GIisspBSpEkisStsk), which yield an inbox identifier. The
 * private builders turn a pair of rows, ik as the lower bound and ik_do as the upper, into
 * one-element selection arrays that carry a Kod and, when the upper value is present and differs,
 * a KodDo. InboxVykazDavka is the only method that writes state, storing the inbox id and kept-row
 * set exposed by IdInboxSsp and KeepRows.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Telvovio.General;
using Telvovio.General.ApplicationClient;
using Telvovio.Iissp.Interface;
using Telvovio.Uct.Interface;
using static Telvovio.Iissp.Interface.GInboxZpravyColumns;

namespace Telvovio.Iissp.Client
{
    public class GInboxClient : GAppLogicClient
    {
        /// <summary>
        /// Assigned once in the constructor; every pass-through method and InboxStskDavkaRez call
        /// through it.
        /// </summary>
        private IGInbox m_oAppLogic;
        /// <summary>
        /// Assigned only after InboxVykazDavka's Execute returns without an exception; a failed
        /// call leaves the previous set in place.
        /// </summary>
        private HashSet<int> m_oKeepRows;
        /// <summary>
        /// Written in InboxVykazDavka's finally block, so it is updated even when that call throws.
        /// </summary>
        private GInt32 m_oIdInboxSsp;

        public GInboxClient(GUserProcess userProcess)
            : base(userProcess)
        {
            // Direct cast: if the created object does not implement IGInbox, construction fails
            // with an InvalidCastException rather than storing null.
            m_oAppLogic = (IGInbox)userProcess.CreateObject(typeof(IGInbox));
        }

        /// <summary>
        /// Inbox id from the most recent InboxVykazDavka call, whether that call succeeded or
        /// threw.
        /// </summary>
        public GInt32 IdInboxSsp
        {
            get { return m_oIdInboxSsp; }
        }

        /// <summary>
        /// Returns the stored set itself, not a copy, so callers share it; each successful
        /// InboxVykazDavka replaces the reference rather than clearing the old set.
        /// </summary>
        public HashSet<int> KeepRows
        {
            get { return m_oKeepRows; }
        }

        /// <summary>
        /// This method and the following ones up to InboxCeroStroDavka pass their arguments
        /// straight to m_oAppLogic and return its result unchanged; this class adds no checks of
        /// its own.
        /// </summary>
        public void InboxStornoDavky(GInt32 id_inbox_ssp)
        {
            m_oAppLogic.InboxStornoDavky(id_inbox_ssp);
        }

        public GSspsokrDataSet.GSspsokrDataTable StskPohybyTab(GInt32 id_volani_ssp, GInt32 radek_ik, GInt32 radek_pol)
        {
            return m_oAppLogic.StskPohybyTab(id_volani_ssp, radek_ik, radek_pol);
        }

        public GSspsinbDataSet.GSspsinbDataTable InboxSelectMainTab(params object[] vstup)
        {
            return m_oAppLogic.InboxSelectMainTab(vstup);
        }

        public GSspszprDataSet.GSspszprDataTable InboxZpravy(GInt32 id_inbox_ssp, GInboxZpravyColumns sloupce)
        {
            return m_oAppLogic.InboxZpravy(id_inbox_ssp, sloupce);
        }

        public void NactiZpravu(GInt32 id_inbox_ssp, GString zprava_id, int i)
        {
            m_oAppLogic.NactiZpravu(id_inbox_ssp, zprava_id, i);
        }

        public void InboxUpdateVyzvednuto(GInt32 id_inbox_ssp)
        {
            m_oAppLogic.InboxUpdateVyzvednuto(id_inbox_ssp);
        }

        public int InboxStav(GInt32 id_inbox_ssp)
        {
            return m_oAppLogic.InboxStav(id_inbox_ssp);
        }

        public GString InboxVstup(GInt32 id_inbox_ssp)
        {
            return m_oAppLogic.InboxVstup(id_inbox_ssp);
        }

        /// <summary>
        /// status is an out value filled by the application logic and handed back as is; this class
        /// never reads it.
        /// </summary>
        public GString InboxVystup(GInt32 id_inbox_ssp, out char status)
        {
            return m_oAppLogic.InboxVystup(id_inbox_ssp, out status);
        }

        public GString ZpravaVystup(GString zprava_id, out char status)
        {
            return m_oAppLogic.ZpravaVystup(zprava_id, out status);
        }

        public GString IdVolaniVstup(GInt32 id_volani_ssp)
        {
            return m_oAppLogic.IdVolaniVstup(id_volani_ssp);
        }

        public GString IdVolaniVystup(GInt32 id_volani_ssp, out char status)
        {
            return m_oAppLogic.IdVolaniVystup(id_volani_ssp, out status);
        }

        /// <summary>
        /// Checks run in a fixed order (ik.isp_fim, then stavDatum, then the cero/stro flags), so
        /// the first failing check decides which GException is thrown. The returned string is the
        /// context's IdInboxExt, read after Execute.
        /// </summary>
        public string InboxCeroStroDavka(GString ico, GString ucs, GUctaspsDataSet.SeznamRow ik, GUctaspsDataSet.SeznamRow ik_do,
            GDate stavDatumOd, GDate stavDatum, Boolean cero, Boolean stro)
        {
            if (ik.isp_fim.IsNullOrWhiteSpace) throw new GException(24400005, 24450004);
            if (stavDatum.IsBlank(true)) throw new GException(24400004, 24450023);
            // Rejects the call when neither flag is set, so at least one of the two branches below
            // always runs.
            if (!(cero || stro)) throw new GException(24400006, 24450005);

            // When cero and stro are both true, only the cero request is built and sent, because
            // this branch returns; the stro branch runs only when cero is false.
            if (cero)
            {
                // Carries both dates and ten selections; the financial-place selection is always
                // present, while each of the others is null when the matching ik field is blank.
                var poCero = new RozpocetCerpaniStavPozadavekType
                {
                    StavDatumOd = StavDatumOd11(stavDatumOd, stavDatum),
                    StavDatum = StavDatumMetoda(stavDatum),
                    MistoFinancniVyber = MistoFinancniVyberMetoda(ik, ik_do),
                    ZdrojVyber = ZdrojVyberMetoda(ik, ik_do),
                    ParagrafVyber = ParagrafVyberMetoda(ik, ik_do),
                    PolozkaRozpoctovaVyber = PolozkaRozpoctovaVyberMetoda(ik, ik_do),
                    EdsSmvsAkceVyber = EdsSmvsAkceVyberMetoda(ik, ik_do),
                    StrukturaPrijmovaVydajovaVyber = StrukturaPrijmovaVydajovaVyberMetoda(ik, ik_do),
                    UcelVyber = UcelVyberMetoda(ik, ik_do),
                    JednotkaZaznamovaVyber = JednotkaZaznamovaVyberMetoda(ik, ik_do),
                    JednotkaUzemniVyber = JednotkaUzemniVyberMetoda(ik, ik_do),
                    ZnakUcelovyVyber = ZnakUcelovyVyberMetoda(ik, ik_do)
                };

                // IdInboxExt is read only after Execute, so the call order must stay as it is.
                var ceroCtx = new GIisspBSpEkisCero(UserProcess);
                ceroCtx.Execute(poCero, ico, ucs);
                return ceroCtx.IdInboxExt;
            }

            if (stro)
            {
                // Starts empty and is filled field by field. Unlike the cero request, it gets no
                // StavDatumOd and no record-unit, territorial-unit or purpose-mark selections.
                var poStro = new RozpocetStavPozadavekType
                {

                };

                if (!stavDatum.IsBlank(true)) poStro.StavDatum = new DatumType { Value = stavDatum.Value };

                poStro.MistoFinancniVyber = MistoFinancniVyberMetoda(ik, ik_do);
                poStro.ZdrojVyber = ZdrojVyberMetoda(ik, ik_do);
                poStro.ParagrafVyber = ParagrafVyberMetoda(ik, ik_do);
                poStro.PolozkaRozpoctovaVyber = PolozkaRozpoctovaVyberMetoda(ik, ik_do);
                poStro.EdsSmvsAkceVyber = EdsSmvsAkceVyberMetoda(ik, ik_do);
                poStro.StrukturaPrijmovaVydajovaVyber = StrukturaPrijmovaVydajovaVyberMetoda(ik, ik_do);
                poStro.UcelVyber = UcelVyberMetoda(ik, ik_do);

                var stroCtx = new GIisspBSpEkisStro(UserProcess);
                stroCtx.Execute(poStro, ico, ucs);
                return stroCtx.IdInboxExt;
            }

            return null;
        }

        /// <summary>
        /// Validates four inputs in order, sends a request with a single financial place and no
        /// upper bound, and returns the context's IdInboxSsp. As a side effect it refreshes
        /// KeepRows and IdInboxSsp.
        /// </summary>
        public GInt32 InboxVykazDavka(GString ico, GString ucs, GString fim,
            GString vykaz_typ, GInt16 rok, GInt16 mesic_do)
        {
            var vykazCtx = new GIisspBSpEkisVykaz(UserProcess);
            try
            {
                if (fim.IsBlank(true)) throw new GException(24400032, 24450024);
                if (vykaz_typ.IsBlank(true)) throw new GException(24400033, 24450025);
                if (rok.IsBlank(true)) throw new GException(24400034, 24450026);
                if (mesic_do.IsBlank(true)) throw new GException(24400035, 24450027);

                // Rok and ObdobiDo are text produced by ToString on the GInt16 values, so their
                // format follows that type's ToString.
                var poVykaz = new VykazPozadavekType
                {
                    VykazTyp = new VykazTypType { Value = vykaz_typ.Value },
                    Rok = new RokType { Value = rok.ToString() },
                    ObdobiDo = new ObdobiType { Value = mesic_do.ToString() },
                    MistoFinancniVyber = new MistoFinancniVyberType[]
                    {
                        new MistoFinancniVyberType
                            {
                                Kod = new MistoFinancniType{Value = fim.Value},
                            }
                    }
                };

                vykazCtx.Execute(poVykaz, ico, ucs);
                // Copied only when Execute returns normally; an exception skips this line and
                // keeps the old set.
                m_oKeepRows = vykazCtx.KeepRows;

                return vykazCtx.IdInboxSsp;
            }
            finally
            {
                // The finally block runs on every exit, including a GException from the checks
                // above. In that case the field takes whatever IdInboxSsp the never-executed
                // context holds.
                m_oIdInboxSsp = vykazCtx.IdInboxSsp;
            }
        }

        /// <summary>
        /// Checks fim, stavDatum and id_hdr_ris in that order; id_hdr_ris_do is not checked. Unlike
        /// the IK variants, it hands the request to m_oAppLogic together with the id_hdr_ris range
        /// instead of running a local context.
        /// </summary>
        public string InboxStskDavkaRez(GString ico, GString ucs, GString fim, GString id_hdr_ris, GString id_hdr_ris_do,
            GDate stavDatumOd, GDate stavDatum)
        {
            if (fim.IsNullOrWhiteSpace) throw new GException(24400028, 24450004);
            if (stavDatum.IsBlank(true)) throw new GException(24400029, 24450023);
            if (id_hdr_ris.IsBlank(true)) throw new GException(24400027, 24450022);

            // The financial place is a single value here, not a range, and Item stays unset.
            var poStsk = new SkutecnostStavPozadavekType
            {
                StavDatumOd = StavDatumOd11(stavDatumOd, stavDatum),
                StavDatum = StavDatumMetoda(stavDatum),
                MistoFinancni = new MistoFinancniType { Value = fim.Value }
            };

            return m_oAppLogic.InboxStskDavkaRez(poStsk, ico, ucs, id_hdr_ris, id_hdr_ris_do);
        }

        /// <summary>
        /// „Skutečnost - detailní“ varianta výkazu STSK přes IK.
        /// </summary>
        public string InboxStskDavkaIK(GString ico, GString ucs, GUctaspsDataSet.SeznamRow ik, GUctaspsDataSet.SeznamRow ik_do,
            GDate stavDatumOd, GDate stavDatum)
        {
            // A blank ik.isp_fim is rejected before stavDatum is checked.
            if (ik.isp_fim.IsNullOrWhiteSpace) throw new GException(24400030, 24450004);
            if (stavDatum.IsBlank(true)) throw new GException(24400031, 24450023);

            //Odlišení: v případě sousledného pohybu  (ik.isp_par/ik_do.isp_par a ik.isp_pol/ik_do.isp_pol obsahují stejně hodnoty) generovan detailFormVyber
            //          v ostatních případech uzlovyCheckboxVyber
            if (!ik.isp_par.IsNullOrWhiteSpace && !ik_do.isp_par.IsNullOrWhiteSpace && ik.isp_par == ik_do.isp_par
                && !ik.isp_pol.IsNullOrWhiteSpace && !ik_do.isp_pol.IsNullOrWhiteSpace && ik.isp_pol == ik_do.isp_pol)
            {
                // Taken only when both rows carry the same non-blank paragraph and the same
                // non-blank item. For example, paragraph A/A with item B/B goes here, while item
                // B/C, or a blank item in either row, falls to the summed request.
                return InboxStskDavkaDetalniParPol(ico, ucs, ik, ik_do, stavDatumOd, stavDatum);
            }
            else
            {
                // True only when all nine code fields are blank in both rows.
                if (ik.isp_zdr.IsNullOrWhiteSpace && ik_do.isp_zdr.IsNullOrWhiteSpace
                && ik.isp_eds.IsNullOrWhiteSpace && ik_do.isp_eds.IsNullOrWhiteSpace
                && ik.isp_pvs.IsNullOrWhiteSpace && ik_do.isp_pvs.IsNullOrWhiteSpace
                && ik.isp_ucl.IsNullOrWhiteSpace && ik_do.isp_ucl.IsNullOrWhiteSpace
                && ik.isp_zj.IsNullOrWhiteSpace && ik_do.isp_zj.IsNullOrWhiteSpace
                && ik.isp_uj.IsNullOrWhiteSpace && ik_do.isp_uj.IsNullOrWhiteSpace
                && ik.isp_uz.IsNullOrWhiteSpace && ik_do.isp_uz.IsNullOrWhiteSpace
                && ik.isp_par.IsNullOrWhiteSpace && ik_do.isp_par.IsNullOrWhiteSpace
                && ik.isp_pol.IsNullOrWhiteSpace && ik_do.isp_pol.IsNullOrWhiteSpace)
                {
                    // Writes into the caller's rows, so the caller sees the change afterwards. The
                    // summed request then contains one selection: PolozkaRozpoctovaVyberMetoda
                    // yields Kod "0000" and KodDo "9999", and every other selection stays null.
                    ik.isp_pol = new string('0', 4);
                    ik_do.isp_pol = new string('9', 4);
                }
                // Every case not taken above arrives here, including rows whose paragraphs match
                // but whose items differ.
                return InboxStskDavkaSouctyIK(ico, ucs, ik, ik_do, stavDatumOd, stavDatum);
            }                
        }

        /// <summary>
        /// „Skutečnost - detailní (detailForm)“ varianta výkazu STSK přes IK.
        /// </summary>
        private string InboxStskDavkaDetalniParPol(GString ico, GString ucs, GUctaspsDataSet.SeznamRow ik, GUctaspsDataSet.SeznamRow ik_do,
            GDate stavDatumOd, GDate stavDatum)
        {
            // Dates and financial place are built the same way as in the summed variant; only the
            // Item differs.
            var poStsk = new SkutecnostStavPozadavekType
            {
                StavDatumOd = StavDatumOd11(stavDatumOd, stavDatum),
                StavDatum = StavDatumMetoda(stavDatum),
                MistoFinancni = new MistoFinancniType { Value = ik.isp_fim.Value }
            };

            // Only ik's values are used. The caller has already required ik_do's paragraph and
            // item to equal ik's, so using ik loses nothing.
            ParagrafPolozkaRozpoctovaVyberType UzelParaPol = new ParagrafPolozkaRozpoctovaVyberType();
            if (!ik.isp_par.IsNullOrWhiteSpace)
                UzelParaPol.Paragraf = new ParagrafType { Value = ik.isp_par.Value };
            if (!ik.isp_pol.IsNullOrWhiteSpace)
                UzelParaPol.PolozkaRozpoctova = new PolozkaRozpoctovaType { Value = ik.isp_pol.Value };
            // Marks the request as detail-level, with the paragraph/item node as its single
            // content.
            poStsk.Item = new UrovenDetailniVyberType { Item = UzelParaPol };

            // A fresh context per call; its IdInboxExt is valid only after Execute has run.
            var context = new GIisspBSpEkisStsk(UserProcess);
            context.Execute(poStsk, ico, ucs);
            return context.IdInboxExt;
        }

        /// <summary>
        /// „Skutečnost - souhrnné (sumarizacniCheckbox)“ varianta výkazu STSK přes IK.
        /// </summary>
        private string InboxStskDavkaSouctyIK(GString ico, GString ucs, GUctaspsDataSet.SeznamRow ik, GUctaspsDataSet.SeznamRow ik_do,
            GDate stavDatumOd, GDate stavDatum)
        {
            var poStsk = new SkutecnostStavPozadavekType
            {
                StavDatumOd = StavDatumOd11(stavDatumOd, stavDatum),
                StavDatum = StavDatumMetoda(stavDatum),
                MistoFinancni = new MistoFinancniType { Value = ik.isp_fim.Value }
            };

            // Nine range selections, each null when the matching ik field is blank; the financial
            // place goes into MistoFinancni of the request instead.
            KorunaIdentifikaceVyberType korunaIdentifVyber = new KorunaIdentifikaceVyberType
            {
                ZdrojVyber = ZdrojVyberMetoda(ik, ik_do),
                ParagrafVyber = ParagrafVyberMetoda(ik, ik_do),
                PolozkaRozpoctovaVyber = PolozkaRozpoctovaVyberMetoda(ik, ik_do),
                EdsSmvsAkceVyber = EdsSmvsAkceVyberMetoda(ik, ik_do),
                StrukturaPrijmovaVydajovaVyber = StrukturaPrijmovaVydajovaVyberMetoda(ik, ik_do),
                UcelVyber = UcelVyberMetoda(ik, ik_do),
                JednotkaZaznamovaVyber = JednotkaZaznamovaVyberMetoda(ik, ik_do),
                JednotkaUzemniVyber = JednotkaUzemniVyberMetoda(ik, ik_do),
                ZnakUcelovyVyber = ZnakUcelovyVyberMetoda(ik, ik_do)
            };

            // The summed level always holds exactly one identification entry.
            poStsk.Item = new UrovenSoucetVyberType { Items = new [] { korunaIdentifVyber } };

            var context = new GIisspBSpEkisStsk(UserProcess);
            context.Execute(poStsk, ico, ucs);

            return context.IdInboxExt;
        }

        public GInboxHistoryDataSet.GInboxHistoryDataTable InboxHistorySelect(GInt32 id_inbox_ssp)
        {
            return m_oAppLogic.InboxHistorySelect(id_inbox_ssp);
        }

        #region helper metody VO

        /// <summary>
        /// Uses the from-date when given; otherwise 1 January of stavDatum's year. For example, a
        /// blank from-date with a state date in any month of year Y gives 1 January Y. Every caller
        /// rejects a blank stavDatum first, so the fallback always has a year.
        /// </summary>
        private static DatumType StavDatumOd11(GDate stavDatumOd, GDate stavDatum)
        {
            return !stavDatumOd.IsBlank(true) ? new DatumType { Value = stavDatumOd.Value } 
                : new DatumType { Value = new DateTime(stavDatum.Value.Year, 1, 1) };
        }

        /// <summary>
        /// Returns null for a blank date. Because all callers validate stavDatum beforehand,
        /// requests built here always receive a state date.
        /// </summary>
        private DatumType StavDatumMetoda (GDate stavDatum)
        {
            return !stavDatum.IsBlank(true) ? new DatumType { Value = stavDatum.Value } : null;
        }

        /// <summary>
        /// Unlike the other builders, it never returns null and does not test ik.isp_fim itself;
        /// every caller rejects a blank ik.isp_fim before calling it.
        /// </summary>
        private MistoFinancniVyberType[] MistoFinancniVyberMetoda(GUctaspsDataSet.SeznamRow ik,
            GUctaspsDataSet.SeznamRow ik_do)
        {
            var mistoFinancniVyber = new[]
            {
                new MistoFinancniVyberType
                {
                    Kod = new MistoFinancniType {Value = ik.isp_fim.Value},
                }
            };

            // Financial places X and Y give Kod X with KodDo Y; X with X, or X with a blank, gives
            // Kod X alone, which is a single value rather than a range.
            if (!ik_do.isp_fim.IsNullOrWhiteSpace && ik_do.isp_fim != ik.isp_fim)
            {
                mistoFinancniVyber[0].KodDo = new MistoFinancniType { Value = ik_do.isp_fim.Value };
            }
            return mistoFinancniVyber;
        }

        /// <summary>
        /// Returns null when ik.isp_zdr is blank, even if ik_do.isp_zdr has a value, so an upper
        /// bound on its own is dropped. The builders below follow the same rule for their own
        /// field.
        /// </summary>
        private static ZdrojVyberType[] ZdrojVyberMetoda(GUctaspsDataSet.SeznamRow ik,
            GUctaspsDataSet.SeznamRow ik_do)
        {
            if (!ik.isp_zdr.IsNullOrWhiteSpace)
            {
                var zdrojVyber = new[]
                {
                    new ZdrojVyberType
                    {
                        Kod = new ZdrojType {Value = ik.isp_zdr.Value}
                    }
                };

                // KodDo is added only when the upper value is non-blank and differs from the lower
                // one; an equal pair collapses to a single code.
                if (!ik_do.isp_zdr.IsNullOrWhiteSpace && ik_do.isp_zdr != ik.isp_zdr)
                {
                    zdrojVyber[0].KodDo = new ZdrojType { Value = ik_do.isp_zdr.Value };
                }
                return zdrojVyber;
            }
            return null;
        }

        /// <summary>
        /// Same rule applied to isp_par: null when ik's value is blank; KodDo only for a different,
        /// non-blank ik_do value.
        /// </summary>
        private static ParagrafVyberType[] ParagrafVyberMetoda(GUctaspsDataSet.SeznamRow ik,
            GUctaspsDataSet.SeznamRow ik_do)
        {
            if (!ik.isp_par.IsNullOrWhiteSpace)
            {
                var paragrafVyber = new[]
                {
                    new ParagrafVyberType
                    {
                        Kod = new ParagrafType {Value = ik.isp_par.Value},
                    }
                };

                if (!ik_do.isp_par.IsNullOrWhiteSpace && ik_do.isp_par != ik.isp_par)
                {
                    paragrafVyber[0].KodDo = new ParagrafType { Value = ik_do.isp_par.Value };
                }
                return paragrafVyber;
            }
            return null;
        }

        /// <summary>
        /// Same rule applied to isp_pol. After InboxStskDavkaIK's filler, this returns Kod "0000"
        /// with KodDo "9999".
        /// </summary>
        private static PolozkaRozpoctovaVyberType[] PolozkaRozpoctovaVyberMetoda(GUctaspsDataSet.SeznamRow ik,
            GUctaspsDataSet.SeznamRow ik_do)
        {
            if (!ik.isp_pol.IsNullOrWhiteSpace)
            {
                var polozkaVyber = new[]
                {
                    new PolozkaRozpoctovaVyberType
                    {
                        Kod = new PolozkaRozpoctovaType {Value = ik.isp_pol.Value},
                    }
                };

                if (!ik_do.isp_pol.IsNullOrWhiteSpace && ik_do.isp_pol != ik.isp_pol)
                {
                    polozkaVyber[0].KodDo = new PolozkaRozpoctovaType { Value = ik_do.isp_pol.Value };
                }
                return polozkaVyber;
            }
            return null;
        }

        /// <summary>
        /// Same rule applied to isp_eds.
        /// </summary>
        private EdsSmvsAkceVyberType[] EdsSmvsAkceVyberMetoda(GUctaspsDataSet.SeznamRow ik,
            GUctaspsDataSet.SeznamRow ik_do)
        {
            if (!ik.isp_eds.IsNullOrWhiteSpace)
            {
                var edsVyber = new[]
                {
                    new EdsSmvsAkceVyberType
                    {
                        Kod = new EdsSmvsAkceType {Value = ik.isp_eds.Value},
                    }
                };
                if (!ik_do.isp_eds.IsNullOrWhiteSpace && ik_do.isp_eds != ik.isp_eds)
                {
                    edsVyber[0].KodDo = new EdsSmvsAkceType { Value = ik_do.isp_eds.Value };
                }
                return edsVyber;
            }
            return null;
        }

        /// <summary>
        /// Same rule applied to isp_pvs.
        /// </summary>
        private StrukturaPrijmovaVydajovaVyberType[] StrukturaPrijmovaVydajovaVyberMetoda(GUctaspsDataSet.SeznamRow ik,
            GUctaspsDataSet.SeznamRow ik_do)
        {
            if (!ik.isp_pvs.IsNullOrWhiteSpace)
            {
                var pvsVyber = new[]
                {
                    new StrukturaPrijmovaVydajovaVyberType()
                    {
                        Kod = new StrukturaPrijmovaVydajovaType {Value = ik.isp_pvs.Value},
                    }
                };
                if (!ik_do.isp_pvs.IsNullOrWhiteSpace && ik_do.isp_pvs != ik.isp_pvs)
                {
                    pvsVyber[0].KodDo = new StrukturaPrijmovaVydajovaType { Value = ik_do.isp_pvs.Value };
                }
                return pvsVyber;
            }
            return null;
        }

        /// <summary>
        /// Same rule applied to isp_ucl.
        /// </summary>
        private UcelVyberType[] UcelVyberMetoda(GUctaspsDataSet.SeznamRow ik,
            GUctaspsDataSet.SeznamRow ik_do)
        {
            if (!ik.isp_ucl.IsNullOrWhiteSpace)
            {
                var ucelVyber = new[]
                {
                    new UcelVyberType()
                    {
                        Kod = new UcelType {Value = ik.isp_ucl.Value},
                    }
                };
                if (!ik_do.isp_ucl.IsNullOrWhiteSpace && ik_do.isp_ucl != ik.isp_ucl)
                {
                    ucelVyber[0].KodDo = new UcelType { Value = ik_do.isp_ucl.Value };
                }
                return ucelVyber;
            }
            return null;
        }

        /// <summary>
        /// Same rule applied to isp_zj; only the cero request and the summed STSK request use it.
        /// </summary>
        private JednotkaZaznamovaVyberType[] JednotkaZaznamovaVyberMetoda(GUctaspsDataSet.SeznamRow ik,
            GUctaspsDataSet.SeznamRow ik_do)
        {
            if (!ik.isp_zj.IsNullOrWhiteSpace)
            {
                var zaznamovaVyber = new[]
                {
                    new JednotkaZaznamovaVyberType()
                    {
                        Kod = new JednotkaZaznamovaType {Value = ik.isp_zj.Value},
                    }
                };
                if (!ik_do.isp_zj.IsNullOrWhiteSpace && ik_do.isp_zj != ik.isp_zj)
                {
                    zaznamovaVyber[0].KodDo = new JednotkaZaznamovaType { Value = ik_do.isp_zj.Value };
                }
                return zaznamovaVyber;
            }
            return null;
        }

        /// <summary>
        /// Same rule applied to isp_uj; only the cero request and the summed STSK request use it.
        /// </summary>
        private JednotkaUzemniVyberType[] JednotkaUzemniVyberMetoda(GUctaspsDataSet.SeznamRow ik,
            GUctaspsDataSet.SeznamRow ik_do)
        {
            if (!ik.isp_uj.IsNullOrWhiteSpace)
            {
                var uzemniVyber = new[]
                {
                    new JednotkaUzemniVyberType()
                    {
                        Kod = new JednotkaUzemniType {Value = ik.isp_uj.Value},
                    }
                };
                if (!ik_do.isp_uj.IsNullOrWhiteSpace && ik_do.isp_uj != ik.isp_uj)
                {
                    uzemniVyber[0].KodDo = new JednotkaUzemniType { Value = ik_do.isp_uj.Value };
                }
                return uzemniVyber;
            }
            return null;
        }

        /// <summary>
        /// Same rule applied to isp_uz; only the cero request and the summed STSK request use it.
        /// </summary>
        private ZnakUcelovyVyberType[] ZnakUcelovyVyberMetoda(GUctaspsDataSet.SeznamRow ik,
            GUctaspsDataSet.SeznamRow ik_do)
        {
            if (!ik.isp_uz.IsNullOrWhiteSpace)
            {
                var znakUcelovyVyber = new[]
                {
                    new ZnakUcelovyVyberType()
                    {
                        Kod = new ZnakUcelovyType() {Value = ik.isp_uz.Value},
                    }
                };
                if (!ik_do.isp_uz.IsNullOrWhiteSpace && ik_do.isp_uz != ik.isp_uz)
                {
                    znakUcelovyVyber[0].KodDo = new ZnakUcelovyType { Value = ik_do.isp_uz.Value };
                }
                return znakUcelovyVyber;
            }
            return null;
        }

        #endregion

        #region Porovnání výkazů
        /// <summary>
        /// Every method in this region is a direct pass-through to m_oAppLogic, with no checks or
        /// state added on the client side.
        /// </summary>
        public void UlozVysledekPorovnani(GInt32 id_inbox_ssp, GInt16 stav_porovnani, GInt32 pocet_rozdilu)
        {
            m_oAppLogic.UlozVysledekPorovnani(id_inbox_ssp, stav_porovnani, pocet_rozdilu);
        }

        public void InboxUpdateStatusPredAPoSestave(GInt32 id_inbox_ssp, bool pred)
        {
            m_oAppLogic.InboxUpdateStatusPredAPoSestave(id_inbox_ssp, pred);
        }

        public GInt16 InboxSelectStatus(GInt32 id_inbox_ssp)
        {
            return m_oAppLogic.InboxSelectStatus(id_inbox_ssp);
        }

        public bool FimIisspDefinovanoProIcoNeboUcs(GString ico, GString ucs)
        {
            return m_oAppLogic.FimIisspDefinovanoProIcoNeboUcs(ico, ucs);
        }

        /// <summary>
        /// rozdilu is an out value filled by the application logic and returned to the caller
        /// untouched.
        /// </summary>
        public DataTable NactiVysledekPorovnaniVykazu(GString vykaz_typ_iissp, GInt16 rok,
            GInt16 mesic_do, GString isp_fim, out int rozdilu)
        {
            return m_oAppLogic.NactiVysledekPorovnaniVykazu(vykaz_typ_iissp, rok,
                mesic_do, isp_fim, out rozdilu);
        }

        /// <summary>
        /// Returns the application logic's integer result unchanged; this class attaches no meaning
        /// to its values.
        /// </summary>
        public int KontrolaIdInboxSspVsRokMesic(GInt32 id_inbox_ssp, GString vykaz_typ_iissp, GInt16 rok,
            GInt16 mesic_do, GString isp_fim)
        {
            return m_oAppLogic.KontrolaIdInboxSspVsRokMesic(id_inbox_ssp, vykaz_typ_iissp, rok,
               mesic_do, isp_fim);
        }

        #endregion
    }
}
