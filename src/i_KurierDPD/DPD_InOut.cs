/*
 * Requests PDF documents from the DPD package web service for parcels given by ID or waybill. Each
 * method builds its own service client at the configured URL and fills authDataV1 from an
 * _IdentyfikacjaDPD. It then wraps the parcels in one package inside one session, and calls
 * generateProtocolV1 for the confirmation or generateSpedLabelsV1 for labels. The two methods that
 * return byte[] catch every exception, show it in a Telerik message box and return null. The two
 * printing methods let exceptions reach the caller, write the PDF to a temp file and print it as
 * many times as a setting says. Calls share no state except the application settings.
 */
using System;
using System.Collections.Generic;
using System.IO;



using System.Windows;
using System.Security.Cryptography.X509Certificates;

using i_KurierDPD.pl.com.dpd.dpdservices;

using Telerik.WinControls;
using Telerik.WinControls.Data;
using Telerik.WinControls.UI;

using System.Data.Sql;
using System.Data.SqlClient;

using System.Windows.Forms;




namespace i_KurierDPD
{
    public class DPD_InOut
    {
        /// <summary>
        /// Pobierz Potwierdzenie
        /// </summary>
        /// <param name="_ident"></param>
        /// <param name="lista_paczek"></param>
        /// <param name="sTyp"></param>
        /// <returns></returns>
        public static byte[] PobierzPotwierdzenie(
            _IdentyfikacjaDPD _ident,
            List<Int64> lista_paczek,
            ref Int64 id_potwierdzenia,
            string sTyp = "K"
            )
        {
            // Stays null unless the service returns non-empty document data, and any exception
            // also leaves it null. id_potwierdzenia is written only on success, so the caller's
            // value survives a failure.
            byte[] dane = null;
            try
            {
                DPDPackageObjServicesService wsHandler = new DPDPackageObjServicesService();
                wsHandler.Url = Properties.Settings.Default.DPDPackageObjServicesService;

                authDataV1 authDataV1 = new authDataV1();
                authDataV1.login = _ident.login;
                authDataV1.password = _ident.password;
                authDataV1.masterFid = _ident.masterFID;
                authDataV1.masterFidSpecified = true;

                dpdServicesParamsV1 dpdServicesParamsV1 = new dpdServicesParamsV1();
                sessionDSPV1 sessionDSPV1 = new sessionDSPV1();
                packageDSPV1 packageDSPV1 = new packageDSPV1();
                // One parcel entry per list item, all in the single package. An empty list sends a
                // package with zero parcels.
                packageDSPV1.parcels = new parcelDSPV1[lista_paczek.Count];
                parcelDSPV1 parcelDSPV1;
                for (int i = 0; i < lista_paczek.Count; i++)
                {
                    parcelDSPV1 = new parcelDSPV1();
                    parcelDSPV1.parcelId = lista_paczek[i];
                    parcelDSPV1.parcelIdSpecified = true;
                    packageDSPV1.parcels[i] = parcelDSPV1;
                }
                sessionDSPV1.packages = new packageDSPV1[1];
                sessionDSPV1.packages[0] = packageDSPV1;
                // Only exactly "K" (case-sensitive) selects DOMESTIC. "k", null or any other code
                // gives INTERNATIONAL.
                sessionDSPV1.sessionType = (sTyp == "K") ? sessionTypeDSPEnumV1.DOMESTIC : sessionTypeDSPEnumV1.INTERNATIONAL;
                // Each ...Specified flag tells the XML serializer to emit the matching value-type
                // field. Without it the field is left out of the request.
                sessionDSPV1.sessionTypeSpecified = true;
                dpdServicesParamsV1.session = sessionDSPV1;
                // Only the confirmation request carries a pickup address, reusing the master FID
                // from the credentials. The label requests below send none.
                pickupAddressDSPV1 pickupAddressDSPV1 = new pickupAddressDSPV1();
                pickupAddressDSPV1.fid = _ident.masterFID;
                pickupAddressDSPV1.fidSpecified = true;
                // STOP_ON_FIRST_ERROR here, whereas the label requests use IGNORE_ERRORS.
                dpdServicesParamsV1.policy = policyDSPEnumV1.STOP_ON_FIRST_ERROR;
                dpdServicesParamsV1.policySpecified = true;
                dpdServicesParamsV1.pickupAddress = pickupAddressDSPV1;

                // Page format comes from FormatWydrukuPotwierdzenia: exactly "A4" gives A4, and
                // any other value, including empty, gives LBL_PRINTER.
                documentGenerationResponseV1 documentGenerationResponseV1 =
                    wsHandler.generateProtocolV1(
                    dpdServicesParamsV1,
                    outputDocFormatDSPEnumV1.PDF,
                    true,
                    (Properties.Settings.Default.FormatWydrukuPotwierdzenia == "A4")
                    ? outputDocPageFormatDSPEnumV1.A4
                    : outputDocPageFormatDSPEnumV1.LBL_PRINTER,
                    true,
                    authDataV1
                    );

                // A null array and a zero-length array both count as no document, so the method
                // returns null and id_potwierdzenia is untouched.
                if ((documentGenerationResponseV1.documentData != null) && (documentGenerationResponseV1.documentData.Length > 0))
                {
                    dane = documentGenerationResponseV1.documentData;
                    // Int64.Parse throws on a non-numeric documentId; the catch then returns null
                    // even though the PDF was received.
                    id_potwierdzenia = Int64.Parse(documentGenerationResponseV1.documentId);
                }  // if (
            }  // try
            catch (Exception e)
            {

                // The error is shown to the user with its stack trace and then swallowed, so
                // callers see only the null result.
                RadMessageBox.Show(string.Format("{0}\n{1}", e.Message, e.StackTrace));
            }  // catch
            finally
            {

            }  // finally
            return dane;

        }  // public static byte[] PobierzPotwierdzenie(_IdentyfikacjaDPD _ident, List<Int64> lista_paczek)

        /// <summary>
        /// Pobierz Etykiety
        /// </summary>
        /// <param name="_ident"></param>
        /// <param name="lista_paczek"></param>
        /// <param name="sTyp"></param>
        /// <returns></returns>
        public static byte[] PobierzEtykiety(
            _IdentyfikacjaDPD _ident,
            List<Int64> lista_paczek,
            string sTyp = "K"
            )
        {
            // Same contract as PobierzPotwierdzenie: the PDF bytes, or null on empty data or any
            // exception. No document id is returned here.
            byte[] dane = null;
            try
            {
                DPDPackageObjServicesService wsHandler = new DPDPackageObjServicesService();
                wsHandler.Url = Properties.Settings.Default.DPDPackageObjServicesService;

                authDataV1 authDataV1 = new authDataV1();
                authDataV1.masterFidSpecified = true;
                authDataV1.masterFid = _ident.masterFID;
                authDataV1.login = _ident.login;
                authDataV1.password = _ident.password;

                dpdServicesParamsV1 dpdServicesParamsV1 = new dpdServicesParamsV1();
                sessionDSPV1 sessionDSPV1 = new sessionDSPV1();
                packageDSPV1 packageDSPV1 = new packageDSPV1();
                // Array sized to the list, one parcelId per entry. An empty list yields a package
                // with no parcels.
                packageDSPV1.parcels = new parcelDSPV1[lista_paczek.Count];
                parcelDSPV1 parcelDSPV1;
                for (int i = 0; i < lista_paczek.Count; i++)
                {
                    parcelDSPV1 = new parcelDSPV1();
                    parcelDSPV1.parcelId = lista_paczek[i];
                    parcelDSPV1.parcelIdSpecified = true;
                    packageDSPV1.parcels[i] = parcelDSPV1;
                }
                sessionDSPV1.sessionType = (sTyp == "K") ? sessionTypeDSPEnumV1.DOMESTIC : sessionTypeDSPEnumV1.INTERNATIONAL;
                sessionDSPV1.sessionTypeSpecified = true;
                sessionDSPV1.packages = new packageDSPV1[1];
                sessionDSPV1.packages[0] = packageDSPV1;
                dpdServicesParamsV1.session = sessionDSPV1;
                // IGNORE_ERRORS lets the service return labels for the parcels it accepts even if
                // others in the list fail.
                dpdServicesParamsV1.policy = policyDSPEnumV1.IGNORE_ERRORS;
                dpdServicesParamsV1.policySpecified = true;

                // The label page format uses its own setting, FormatWydrukuEtykiety, with the same
                // rule: "A4" gives A4 and anything else gives LBL_PRINTER.
                documentGenerationResponseV1 documentGenerationResponseV1 =
                    wsHandler.generateSpedLabelsV1(
                    dpdServicesParamsV1,
                    outputDocFormatDSPEnumV1.PDF,
                    true,
                    (Properties.Settings.Default.FormatWydrukuEtykiety == "A4")
                    ? outputDocPageFormatDSPEnumV1.A4
                    : outputDocPageFormatDSPEnumV1.LBL_PRINTER,
                    true,
                    authDataV1
                    );

                if ((documentGenerationResponseV1.documentData != null) && (documentGenerationResponseV1.documentData.Length > 0))
                {
                    dane = documentGenerationResponseV1.documentData;
                }  // if (
            }  // try
            catch (Exception e)
            {

                Telerik.WinControls.RadMessageBox.Show(string.Format("{0}\n{1}", e.Message, e.StackTrace));
            }  // catch
            finally
            {

            }  // finally
            return dane;

        }  // public static byte[] PobierzEtykiety(_IdentyfikacjaDPD _ident, List<Int64> lista_paczek)

        /// <summary>
        /// Pobierzi wydrukuje Etykiete
        /// </summary>
        /// <param name="_ident"></param>
        /// <param name="waybill"></param>
        /// <param name="sTyp"></param>
        public static void PobierziWydrukujEtykiete(
            _IdentyfikacjaDPD _ident,
            string waybill,
            string sTyp
            )
        {
            // No try/catch here, so web service, file and print errors all propagate to the
            // caller.
            DPDPackageObjServicesService wsHandler = new DPDPackageObjServicesService();
            wsHandler.Url = Properties.Settings.Default.DPDPackageObjServicesService;

            authDataV1 authDataV1 = new authDataV1();
            authDataV1.masterFidSpecified = true;
            authDataV1.masterFid = _ident.masterFID;
            authDataV1.login = _ident.login;
            authDataV1.password = _ident.password;

            dpdServicesParamsV1 dpdServicesParamsV1 = new dpdServicesParamsV1();
            sessionDSPV1 sessionDSPV1 = new sessionDSPV1();



            packageDSPV1 packageDSPV1 = new packageDSPV1();
            // The parcel is named by waybill alone. parcelId and its Specified flag stay unset, so
            // no ID is sent.
            parcelDSPV1 parcelDSPV1 = new parcelDSPV1();
            parcelDSPV1.waybill = waybill;
            packageDSPV1.parcels = new parcelDSPV1[1];
            packageDSPV1.parcels[0] = parcelDSPV1;
            sessionDSPV1.packages = new packageDSPV1[1];
            sessionDSPV1.packages[0] = packageDSPV1;
            sessionDSPV1.sessionType = (sTyp == "K") ? sessionTypeDSPEnumV1.DOMESTIC : sessionTypeDSPEnumV1.INTERNATIONAL;
            sessionDSPV1.sessionTypeSpecified = true;
            dpdServicesParamsV1.session = sessionDSPV1;
            dpdServicesParamsV1.policy = policyDSPEnumV1.IGNORE_ERRORS;
            dpdServicesParamsV1.policySpecified = true;

            documentGenerationResponseV1 documentGenerationResponseV1 =
                wsHandler.generateSpedLabelsV1(
                dpdServicesParamsV1,
                outputDocFormatDSPEnumV1.PDF,
                true,
                (Properties.Settings.Default.FormatWydrukuEtykiety == "A4")
                ? outputDocPageFormatDSPEnumV1.A4
                : outputDocPageFormatDSPEnumV1.LBL_PRINTER,
                true,
                authDataV1
                );

            // Only null is rejected here, unlike PobierzEtykiety, which also treats zero length as
            // no document.
            if (documentGenerationResponseV1.documentData != null)
            {
                // A fresh GUID gives each call its own file in the temp folder, so concurrent or
                // repeated prints do not overwrite each other.
                System.String pdfFile = Path.GetTempPath() + Guid.NewGuid().ToString() + ".pdf";
                FileStream stream = File.OpenWrite(pdfFile);
                for (int i = 0; i < documentGenerationResponseV1.documentData.Length; i++)
                {
                    stream.WriteByte(documentGenerationResponseV1.documentData[i]);
                }
                // The stream is flushed and closed before printing so the whole PDF is on disk and
                // the file is no longer held open for writing.
                stream.Flush();
                stream.Close();
                // Runs from 1 to the setting inclusive: a setting of 2 prints twice, and 0 or a
                // negative value prints nothing.
                for (int i = 1; i <= Properties.Settings.Default.IleKopiiWydrukuEtykiety; i++)
                {
                    Pomocne.Pomocne.WydrukujPDFzPliku(pdfFile);
                }  // for (int i = 1; i <= Properties.Settings.Default.IleKopiiWydrukuEtykiety; i++)
            }  // if (documentGenerationResponseV1.documentData != null)


        }  // public static void PobierziWydrukujEtykiete(_IdentyfikacjaDPD _ident, string waybill)


        /// <summary>
        /// Pobierz Wydrukuj Etykiete
        /// </summary>
        /// <param name="_ident"></param>
        /// <param name="packageId"></param>
        /// <param name="parcelId"></param>
        /// <param name="sTyp"></param>
        public static void PobierzWydrukujEtykiete(
            _IdentyfikacjaDPD _ident,
            Int64 packageId,
            Int64 parcelId,
            string sTyp)
        {
            DPDPackageObjServicesService wsHandler = new DPDPackageObjServicesService();
            wsHandler.Url = Properties.Settings.Default.DPDPackageObjServicesService;

            authDataV1 authDataV1 = new authDataV1();
            authDataV1.masterFidSpecified = true;
            authDataV1.masterFid = _ident.masterFID;
            authDataV1.login = _ident.login;
            authDataV1.password = _ident.password;

            dpdServicesParamsV1 dpdServicesParamsV1 = new dpdServicesParamsV1();
            sessionDSPV1 sessionDSPV1 = new sessionDSPV1();

            packageDSPV1 packageDSPV1 = new packageDSPV1();
            parcelDSPV1 parcelDSPV1 = new parcelDSPV1();
            // Both IDs are optional. A value of 0 or less leaves the field and its Specified flag
            // unset, so it is omitted from the request.
            if (packageId > 0)
            {

                packageDSPV1.packageId = packageId;
                packageDSPV1.packageIdSpecified = true;
            }
            // With parcelId 0 or less the package gets no parcels array. For example, packageId
            // 123 and parcelId 0 asks for labels by package only, and both at 0 sends an empty
            // package.
            if (parcelId > 0)
            {
                parcelDSPV1.parcelId = parcelId;
                parcelDSPV1.parcelIdSpecified = true;
                packageDSPV1.parcels = new parcelDSPV1[1];
                packageDSPV1.parcels[0] = parcelDSPV1;

            }
            sessionDSPV1.sessionType = (sTyp == "K") ? sessionTypeDSPEnumV1.DOMESTIC : sessionTypeDSPEnumV1.INTERNATIONAL;
            sessionDSPV1.sessionTypeSpecified = true;
            sessionDSPV1.packages = new packageDSPV1[1];
            sessionDSPV1.packages[0] = packageDSPV1;

            dpdServicesParamsV1.session = sessionDSPV1;
            dpdServicesParamsV1.policy = policyDSPEnumV1.IGNORE_ERRORS;
            dpdServicesParamsV1.policySpecified = true;

            documentGenerationResponseV1 documentGenerationResponseV1 =
                wsHandler.generateSpedLabelsV1(
                dpdServicesParamsV1,
                outputDocFormatDSPEnumV1.PDF,
                true,
                (Properties.Settings.Default.FormatWydrukuEtykiety == "A4")
                ? outputDocPageFormatDSPEnumV1.A4
                : outputDocPageFormatDSPEnumV1.LBL_PRINTER,
                true,
                authDataV1
                );

            // From here the printing path is the same as in PobierziWydrukujEtykiete: temp PDF,
            // then the configured number of copies.
            if (documentGenerationResponseV1.documentData != null)
            {
                System.String pdfFile = Path.GetTempPath() + Guid.NewGuid().ToString() + ".pdf";
                FileStream stream = File.OpenWrite(pdfFile);
                for (int i = 0; i < documentGenerationResponseV1.documentData.Length; i++)
                {
                    stream.WriteByte(documentGenerationResponseV1.documentData[i]);
                }
                stream.Flush();
                stream.Close();
                for (int i = 1; i <= Properties.Settings.Default.IleKopiiWydrukuEtykiety; i++)
                {
                    Pomocne.Pomocne.WydrukujPDFzPliku(pdfFile);
                }  // for (int i = 1; i <= Properties.Settings.Default.IleKopiiWydrukuEtykiety; i++)
            }  // if (documentGenerationResponseV1.documentData != null)

        }  // public static void PobierzWydrukujEtykiete(_IdentyfikacjaDPD _ident, Int64 packageId, Int64 parcelId)

    }  // class DPD_InOut
}  // namespace i_KurierDPD
