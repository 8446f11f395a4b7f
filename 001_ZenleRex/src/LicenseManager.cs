/*
 * Talks to a licensing web service to request invoices, turn payments or IDs into license keys,
 * activate this computer and read filing counts. Most requests build a query string of product
 * label, language flag and user data, pack it into a serial with CreateOwnedSerial, append it to
 * the configured service URL as d, and POST it through InvokeAServerFuntion, which returns one
 * named element from the XML reply. The invoice and activation methods return an empty string on
 * success and a localized message otherwise. Payment-based methods pass the returned key to
 * ActivateWithKey, which fetches an activation id and hands it to ActivateKey and then Activate,
 * which write registry values. The counter calls skip the serial and run on separate threads
 * sharing mCurrentCount.
 */
using System;
using System.IO;
using System.Net;
using System.Windows.Forms;
using System.Xml;
using System.Text;
using System.Threading;

using SeriousBit.Licensing;

using OSVersionExtension;

using ZenleRex.TaxEngine;

namespace ZenleRex
{
    public class LicenseManager
    {
        /// <summary>
        /// Same values and province order as InvoiceInfo.m_Rates.
        /// </summary>
        internal static float[] m_Rates = new float[]
        {
            0.05f, 0.12f, 0.12f, 0.15f, 0.15f, 0.05f, 0.15f, 0.05f, 0.13f, 0.15f, 0.14975f, 0.11f, 0.05f
        };

        /// <summary>
        /// Same province-ordered values as InvoiceInfo.m_ProvListValues.
        /// </summary>
        internal static String[] m_ProvListValues = new String[]
        {
            AppCultureF.ResString(5591), AppCultureF.ResString(5596), AppCultureF.ResString(5601), AppCultureF.ResString(5606), 
            AppCultureF.ResString(5611), AppCultureF.ResString(5616), AppCultureF.ResString(5621), AppCultureF.ResString(5626), 
            AppCultureF.ResString(5631), AppCultureF.ResString(5636), AppCultureF.ResString(5641), AppCultureF.ResString(5646), 
            AppCultureF.ResString(5651)
        };

        /// <summary>
        /// Created on the first CreateOwnedSerial call and reused for every later serial.
        /// </summary>
        private static SeriousBit.Licensing.SerialsManager SERIALS_MANAGER = null;
        /// <summary>
        /// Read from application settings on each access; callers append &amp;d= and the serial
        /// directly to it.
        /// </summary>
        private static string SERVICE_FUNCTIONS_URL => ZenleRex.Properties.Settings.Default.LicenceService;

        /// <summary>
        /// Maps the detected operating system to a product label, with a separate label for the pro
        /// edition; any system other than the three listed falls to the default pair.
        /// </summary>
        private static String ProductType
        {
            get
            {
                switch (OSVersion.GetOperatingSystem())
                {
                    case OSVersionExtension.OperatingSystem.Windows7:
                        if (SoftwareActivation.IsPro)
                            return "Studio T2";
                        return "Studio T2 Lite";

                    case OSVersionExtension.OperatingSystem.Windows8:
                        if (SoftwareActivation.IsPro)
                            return "Studio T4";
                        return "Studio T4 Lite";

                    case OSVersionExtension.OperatingSystem.Windows81:
                        if (SoftwareActivation.IsPro)
                            return "Studio T4.5";
                        return "Studio T4.5 Lite";

                    default:
                        if (SoftwareActivation.IsPro)
                            return "Studio T5";
                        return "Studio T5 Lite";
                }
            }

        }

        /// <summary>
        /// If ProductType throws, the exception is dropped and IsPro alone picks between the
        /// default-branch labels; every request uses this form.
        /// </summary>
        private static String ProductTypeEx
        {
            get
            {
                try
                {
                    return ProductType;
                }
                catch (Exception)
                {
                }

                if (SoftwareActivation.IsPro)
                    return "Studio T5";
                return "Studio T5 Lite";
            }
        }

        /// <summary>
        /// Chooses the invornew value sent with each request: invoice for English, invoicef
        /// otherwise.
        /// </summary>
        public static bool IsEN
        {
            get
            {
                return AppCultureF.UILCID == AppLanguage.English;
            }
        }

        /// <summary>
        /// Every caller passes the whole query string as email, not an address; it goes with the
        /// day count to CreateSerial, on a manager set up once with fixed product credentials and
        /// keys.
        /// </summary>
        private static string CreateOwnedSerial(string email, int days = 1)
        {
            if (SERIALS_MANAGER == null)
            {
                SERIALS_MANAGER = new SeriousBit.Licensing.SerialsManager("YOUR_PRODUCT_NAME", "YOUR_PRODUCT_PASSWORD");
                SERIALS_MANAGER.PublicKey = @"YOUR_PUBLIC_KEY";
                SERIALS_MANAGER.PrivateKey = @"YOUR_PRIVATE_KEY";
            }

            return SERIALS_MANAGER.CreateSerial(days, email);
        }

        public static String GetAnInvoice(String name, String email, String prov, out string result)
        {
            result = "";

            if (string.IsNullOrEmpty(prov) || prov.Length != 2)
                return AppCultureF.ResString(8651);

            if (string.IsNullOrEmpty(email) || email.Length < 7)
                return AppCultureF.ResString(8761);

            String post_data = String.Empty;

            post_data = @"productprett=" + ProductTypeEx;
            post_data += @"&invornew=" + (IsEN ? @"invoice" : @"invoicef");
            post_data += @"&name=" + name.Trim();
            post_data += @"&email=" + email.Trim();
            post_data += @"&prov=" + prov.Trim();

            // The query string becomes the serial's payload, so user data reaches the service only
            // inside d.
            post_data = SERVICE_FUNCTIONS_URL + @"&d=" + CreateOwnedSerial(post_data, 1); // 1 day valid key

            String xcheck = String.Empty;

            try
            {
                String retval = String.Empty;
                xcheck = InvokeAServerFuntion(post_data, "okmsg", out retval);
                // InvokeAServerFuntion signals success with an empty message.
                if (xcheck.Length == 0)
                {
                    result = retval;
                    return String.Empty;
                }
            }
            catch (System.Exception)
            {
                // Any exception here becomes one generic connection message.
                xcheck = AppCultureF.ResString(8340);
            }
            return xcheck;
        }

        /// <summary>
        /// Turns a transfer reference of at least four characters into a license: the server
        /// returns it in a lic element, the local manager must accept it, and ActivateWithKey's
        /// result becomes this method's result.
        /// </summary>
        public static String ActivateWithEtransfer(SeriousBit.Licensing.SerialsManager manager, String etransfer_ref, String name, String email, String prov)
        {
            if (string.IsNullOrEmpty(etransfer_ref) || etransfer_ref.Length < 4)
                return AppCultureF.ResString(8771);

            if (string.IsNullOrEmpty(email) || email.Length < 7)
                return AppCultureF.ResString(8761);


            String xcheck = String.Empty;


            String post_data = String.Empty;

            post_data = @"http://service.example/service/service.aspx?fnc=EtransferOnline";
            post_data += @"&productprett=" + ProductTypeEx;
            post_data += @"&invornew=" + (IsEN ? @"invoice" : @"invoicef");
            post_data += @"&i=" + etransfer_ref.Trim();
            post_data += @"&name=" + name.Trim();
            post_data += @"&email=" + email.Trim();
            post_data += @"&prov=" + prov.Trim();

            post_data = SERVICE_FUNCTIONS_URL + @"&d=" + CreateOwnedSerial(post_data, 1); // 1 day valid key

            try
            {
                String retval = String.Empty;
                xcheck = InvokeAServerFuntion(post_data, "lic", out retval);
                if (xcheck.Length == 0)
                {
                    // A key the manager rejects ends the chain with its own message, and nothing
                    // is written.
                    if (manager.IsValid(retval))
                    {
                        // The key is stored before ActivateWithKey runs, and that method writes it
                        // again after its own server reply.
                        ApplicationStorage.WriteReg(ApplicationStorage.LicKey, retval); // for redundancy write the first lic key also to the registry
                        return ActivateWithKey(manager, retval);
                    }
                    else
                    {
                        xcheck = AppCultureF.ResString(8801);
                    }
                }
            }
            catch (System.Exception)
            {
                xcheck = AppCultureF.ResString(8340);
            }

            return xcheck;
        }

        /// <summary>
        /// Same flow as ActivateWithEtransfer, keyed by an invoice number of at least four
        /// characters, sending no name or province and using a different message for exceptions.
        /// </summary>
        public static String ActivateWithCheque(SeriousBit.Licensing.SerialsManager manager, String invoiceNumber, String email)
        {
            if (string.IsNullOrEmpty(invoiceNumber) || invoiceNumber.Length < 4)
                return AppCultureF.ResString(8881);

            if (string.IsNullOrEmpty(email) || email.Length < 7)
                return AppCultureF.ResString(8761);


            String xcheck = String.Empty;


            String post_data = String.Empty;

            post_data = @"http://service.example/service/service.aspx?fnc=ChequeOnline";
            post_data += @"&productprett=" + ProductTypeEx;
            post_data += @"&invornew=" + (IsEN ? @"invoice" : @"invoicef");
            post_data += @"&i=" + invoiceNumber.Trim();
            post_data += @"&email=" + email.Trim();

            post_data = SERVICE_FUNCTIONS_URL + @"&d=" + CreateOwnedSerial(post_data, 1); // 1 day valid key

            try
            {
                String retval = String.Empty;
                xcheck = InvokeAServerFuntion(post_data, "lic", out retval);
                if (xcheck.Length == 0)
                {
                    if (manager.IsValid(retval))
                    {
                        ApplicationStorage.WriteReg(ApplicationStorage.LicKey, retval); // for redundancy write the first lic key also to the registry
                        return ActivateWithKey(manager, retval);
                    }
                    else
                    {
                        xcheck = AppCultureF.ResString(8801);
                    }
                }
            }
            catch (System.Exception)
            {
                xcheck = AppCultureF.ResString(9017);
            }

            return xcheck;
        }

        /// <summary>
        /// Same flow again for a license id and email, with its own validation and exception
        /// messages.
        /// </summary>
        public static String ActivateWithIdAndEmail(SeriousBit.Licensing.SerialsManager manager, String licId, String email)
        {
            if (string.IsNullOrEmpty(licId) || licId.Length < 4)
                return AppCultureF.ResString(9141);

            if (string.IsNullOrEmpty(email) || email.Length < 7)
                return AppCultureF.ResString(9248);


            String xcheck = String.Empty;


            String post_data = String.Empty;

            post_data = @"http://service.example/service/service.aspx?fnc=SilverLightActivation";
            post_data += @"&productprett=" + ProductTypeEx;
            post_data += @"&invornew=" + (IsEN ? @"invoice" : @"invoicef");
            post_data += @"&i=" + licId.Trim();
            post_data += @"&email=" + email.Trim();

            post_data = SERVICE_FUNCTIONS_URL + @"&d=" + CreateOwnedSerial(post_data, 1); // 1 day valid key

            try
            {
                String retval = String.Empty;
                xcheck = InvokeAServerFuntion(post_data, "lic", out retval);
                if (xcheck.Length == 0)
                {
                    if (manager.IsValid(retval))
                    {
                        ApplicationStorage.WriteReg(ApplicationStorage.LicKey, retval); // for redundancy write the first lic key also to the registry
                        return ActivateWithKey(manager, retval);
                    }
                    else
                    {
                        xcheck = AppCultureF.ResString(8801);
                    }
                }
            }
            catch (System.Exception)
            {
                xcheck = AppCultureF.ResString(9359);
            }

            return xcheck;
        }


        /// <summary>
        /// Requires a key of at least ten characters after trimming. Sends the key with one
        /// resource string removed, plus this computer's ID; the returned activation_id is then
        /// checked by ActivateKey. The key is written to the registry as soon as the server
        /// answers, before that check, so it stays stored even if ActivateKey refuses the
        /// activation id.
        /// </summary>
        public static String ActivateWithKey(SeriousBit.Licensing.SerialsManager manager, String Lic)
        {
            if (string.IsNullOrEmpty(Lic) || Lic.Trim().Length < 10)
                return AppCultureF.ResString(9489);

            String post_data = String.Empty;
            String notlic = AppCultureF.ResString(141);

            post_data = @"productprett=" + ProductTypeEx;
            post_data += @"&invornew=" + (IsEN ? @"invoice" : @"invoicef");
            // This resource string is appended as-is, between invornew and lic.
            post_data += notlic;
            post_data += @"&lic=" + Lic.Replace(AppCultureF.ResString(9664),"");
            post_data += @"&comp=" +  ApplicationStorage.GetComputerID();
            
            post_data = SERVICE_FUNCTIONS_URL + @"&d=" + CreateOwnedSerial(post_data, 1); // 1 day valid key

            String xcheck = String.Empty;

            try
            {
                String retval = String.Empty;
                xcheck = InvokeAServerFuntion(post_data, "activation_id", out retval);
                if (xcheck.Length == 0)
                {
                    ApplicationStorage.WriteReg(ApplicationStorage.LicKey, Lic); // for redundancy write the first lic key also to the registry
                    xcheck = ActivateKey(manager, retval);
                }
            }
            catch (System.Exception)
            {
                xcheck = AppCultureF.ResString(9667);
            }

            return xcheck;
        }

        /// <summary>
        /// Builds the same request as ActivateWithKey but returns the URL instead of posting it,
        /// using a two-day serial; a missing, short or invalid key is sent as an empty lic rather
        /// than rejected.
        /// </summary>
        public static String ManualActivationLink(SeriousBit.Licensing.SerialsManager manager, String theLic)
        {
            String newLic = theLic;
            if (string.IsNullOrEmpty(theLic) || theLic.Trim().Length < 10 || !manager.IsValid(theLic))
            {
                newLic = String.Empty;
            }

            int days = 2; // valid for some time to perform a manual activation

            String post_data = String.Empty;
            String notlic = AppCultureF.ResString(141);

            post_data = @"productprett=" + ProductTypeEx;
            post_data += @"&invornew=" + (IsEN ? @"invoice" : @"invoicef");
            post_data += notlic;
            post_data += @"&lic=" + newLic.Replace(AppCultureF.ResString(9664),"");
            post_data += @"&comp=" + ApplicationStorage.GetComputerID();

            post_data = SERVICE_FUNCTIONS_URL + @"&d=" + CreateOwnedSerial(post_data, days); // some days valid key

            return post_data;
        }
        
        /// <summary>
        /// Sends a POST with an empty body to url and reads the first element named retDatakeyName
        /// from the XML reply. On success it returns an empty string and sets retValue; otherwise
        /// retValue stays empty and the message explains the failure, with any yerror text
        /// appended.
        /// </summary>
        public static String InvokeAServerFuntion(string url, string retDatakeyName, out String retValue, bool useFastTimeout = false)
        {
            retValue = String.Empty;
            String retMsg = String.Empty;
            try
            {
                {
                    // ServicePointManager settings are process-wide, so this affects every later
                    // HttpWebRequest in the application.
                    ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls
                                                         | SecurityProtocolType.Tls11
                                                         | SecurityProtocolType.Tls12;
                }

                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
                request.Method = "POST";
                request.ContentLength = 0;
                // Only the count query asks for the 4.5 second timeout, which keeps it under the 5
                // second Join in CurrentCount; other calls keep the default timeout.
                if (useFastTimeout)
                    request.Timeout = 4500;

                HttpWebResponse response = (HttpWebResponse)request.GetResponse();
                Stream stream = response.GetResponseStream();
                // ContentLength is -1 when the reply has no length header, which keeps the 8 KB
                // buffer.
                int tlen = (int)response.ContentLength;
                int DefaultChunkSize = 8 * 1024; 
                // Sets only the chunk size: a length of 20000 gives a 20000-byte buffer and 100000
                // gives 65536, while the loop below reads the stream to its end whatever the size.
                if (tlen > DefaultChunkSize)
                {
                    DefaultChunkSize = tlen > 64 * 1024 ? 64 * 1024 : tlen; // dont read more than 64k
                }
                byte[] buffer = new byte[DefaultChunkSize];
                StringBuilder output = new StringBuilder(DefaultChunkSize);
                int bytesRead;
                while ((bytesRead = stream.Read(buffer, 0, buffer.Length)) != 0)
                {
                    output.Append(Encoding.UTF8.GetString(buffer, 0, bytesRead));
                }

                XmlDocument xd = new XmlDocument();
                // A null resolver stops the parser from fetching external entities or DTDs named
                // in the reply.
                xd.XmlResolver = null;
                xd.LoadXml(output.ToString());

                // Searches the whole document, so the element may sit at any depth; only the first
                // match is used.
                XmlNodeList nl = xd.GetElementsByTagName(retDatakeyName);
                if ((nl == null) || (nl.Count == 0))
                {
                    retMsg = AppCultureF.ResString(9683);

                    nl = xd.GetElementsByTagName("yerror");
                    if ((nl != null) && (nl.Count > 0))
                    {
                        retMsg = retMsg + " " + nl[0].InnerText;
                    }
                }
                else
                {
                    retValue = nl[0].InnerText;
                }
            }
            catch (System.Exception)
            {
                // Network failures, HTTP error statuses and XML parse errors all end here with one
                // message.
                retMsg = AppCultureF.ResString(9862);
            }

            return retMsg;
        }


        /// <summary>
        /// The key must be at least ten characters, pass the manager's check and carry info equal
        /// to this computer's ID, so a key issued for another machine is refused.
        /// </summary>
        public static String ActivateKey(SeriousBit.Licensing.SerialsManager manager, string actKey)
        {
            if (String.IsNullOrEmpty(actKey) || actKey.Length < 10)
                return AppCultureF.ResString(9897);

            if (!manager.IsValid(actKey))
                return AppCultureF.ResString(9897);

            String lic = manager.GetInfo(actKey);
            String comp = ApplicationStorage.GetComputerID();
            if (!lic.Equals(comp))
                return AppCultureF.ResString(1180);

            return Activate(manager, actKey);
        }

        /// <summary>
        /// Makes no checks and always returns an empty string; callers must verify the key first,
        /// as ActivateKey does.
        /// </summary>
        public static String Activate(SeriousBit.Licensing.SerialsManager manager, string actKey)
        {
            ApplicationStorage.WriteReg(ApplicationStorage.ActKey, actKey);
            ApplicationStorage.ActivationDataUpdated = true;
            ApplicationStorage.WriteReg(AppCultureF.ResString(1209), AppCultureF.ResString(5150));
            return String.Empty;
        }

        /// <summary>
        /// Starts CommNewFiling on a new thread and returns at once, discarding the reply. The
        /// thread is a foreground thread, so the process cannot exit until its request ends.
        /// </summary>
        public static void NewFiling()
        {
            try
            {
                ThreadStart thstart = new ThreadStart(CommNewFiling);
                Thread th = new Thread(thstart);
                th.Start();
            }
            catch (System.Exception)
            {
            }
        }

        /// <summary>
        /// Unlike the activation calls, the query comes entirely from resource strings plus the
        /// stored key and is appended to the service URL without a serial.
        /// </summary>
        static void CommNewFiling()
        {
            String lic = ApplicationStorage.ReadReg(ApplicationStorage.LicKey);
            String ptype = AppCultureF.ResString(568);
            if (SoftwareActivation.IsPro)
                ptype = AppCultureF.ResString(672);

            String post_data = AppCultureF.ResString(1163) + ptype;
            post_data += AppCultureF.ResString(9764);
            post_data += AppCultureF.ResString(9769);
            post_data += AppCultureF.ResString(141) + lic.Replace(AppCultureF.ResString(9664),"");

            post_data = SERVICE_FUNCTIONS_URL + AppCultureF.ResString(86) + post_data;

            try
            {
                String sretval = String.Empty;
                String xcheck = InvokeAServerFuntion(post_data, "counteris", out sretval);
            }
            catch (System.Exception)
            { 
            }
        }

        /// <summary>
        /// Resets the shared count, runs CommCurrentCount on a new thread and waits up to five
        /// seconds; if the thread is still running then, 0 is returned and the thread carries on.
        /// </summary>
        public static int CurrentCount()
        {
            try
            {
                mCurrentCount = 0;
                ThreadStart thstart = new ThreadStart(CommCurrentCount);
                Thread th = new Thread(thstart);
                th.Start();
                
                if (th.Join(5000)) // wait
                {
                    return mCurrentCount;
                }
            }
            catch (System.Exception)
            {
            }
            return 0;
        }

        /// <summary>
        /// Written by the worker thread and read by CurrentCount after Join returns.
        /// </summary>
        private static int mCurrentCount = 0;

        /// <summary>
        /// Leaves the parsed counteris value in mCurrentCount; an error message or non-numeric text
        /// leaves it at 0.
        /// </summary>
        static void CommCurrentCount()
        {
            String lic = ApplicationStorage.ReadReg(ApplicationStorage.LicKey);
            String ptype = AppCultureF.ResString(568);
            if (SoftwareActivation.IsPro)
                ptype = AppCultureF.ResString(672);

            String post_data = AppCultureF.ResString(1163) + ptype;
            post_data += AppCultureF.ResString(9764);
            post_data += AppCultureF.ResString(9911);
            post_data += AppCultureF.ResString(141) + lic.Replace(AppCultureF.ResString(9664),"");

            post_data = SERVICE_FUNCTIONS_URL + AppCultureF.ResString(86) + post_data;

            try
            {
                String issues = String.Empty;
                String sretval = String.Empty;
                issues = InvokeAServerFuntion(post_data, "counteris", out sretval, true);
                
                if (issues.Length == 0)
                {
                    int retVal = 0;
                    // A reply of "12" sets the count to 12, while "" or "n/a" falls through to 0.
                    if (int.TryParse(sretval, out retVal))
                    {
                        mCurrentCount = retVal;
                        return;
                    }
                }
            }
            catch (System.Exception)
            {
            }
            mCurrentCount = 0;
        }
    }

}
