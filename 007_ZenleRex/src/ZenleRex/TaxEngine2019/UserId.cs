using System;

namespace ZenleRex.TaxEngine2019
{
    #region Class UserId
    public class UserId
    {
        // PUBLIC VARIABLES
        public string FirstName;
        public string LastName;
        public string PhoneNumber = "";         // Home Phone save in return only for EFILE of QC return

        public string EFILEConfirmation = "";   // EFILE confirmation number
        public string FileTime = "";            // time received by CRA
        public string EFILEConfirmationQC = ""; // EFILE confirmation number - for QC returns only
        public string FileTimeQC = "";          // time received by CRA - for QC return only
        public string HrwrID = "";              // convert user SIN to HRWR ID - to be stored for EFILE Robot
        public string Desc = "";                // testing reason: "Testing All Schedules", "Testing NOA", etc.
       
        // mailing adress - always same municipality as PrincipalResidence - need if different from taxpayer personal variables
        public string Ad_AptNumb = "";        // MailingAddresss - AptNumb, if any
        public string Ad_StreetNumb = "";     // MailingAddress - can contain numbers & letters
        public string Ad_StreetName = "";     // MailingAddress - range between 1-30 characters
        public string Ad_PoBox = "";          // MailingAddress
        public string Ad_CareOf = "";         // MailingAddress
        public string Ad_RR = "";             // MailingAddress - Rural Route
        public string Ad_City = "";           // MailingAddress - range between 1-28 characters
        public string Ad_ProvTerr = "";       // MailingAddress - mandatory - one of 2 character codes
        public string Ad_PostalCode = "";     // MailingAddress - mandatory - 6 characters

        public string W_PhoneNumber = "";     // Work phone - PhoneNumber
        public string W_PhoneExt = "";        // Extension
        public string Email = "";             // Email address
    
        public int SIN;
        public int LinkedSIN;
        public string Province;
        
        
        public object StatusInfo;
        /// <summary>
        /// Holds the value StatusInfo is restored to when an exception occurs.
        /// </summary>
        public object StatusInfo2;  // used for PageMgrDB - reset to this if exception occurs      
        public ReturnStatus Status;
        public DbDriverInterface DbDriver;

        /// <summary>
        /// Only the listed fields are set here; mailing address, contact and filing confirmation
        /// fields keep their empty-string defaults, while LinkedSIN stays 0.
        /// </summary>
        public UserId(string fname, string lname, int sin, string prov, DbDriverInterface driver)   // constructor
        {
            FirstName = fname;
            LastName  = lname;
            SIN = sin;
            DbDriver = driver;
            Province = prov;
            Status = ReturnStatus.OK;
            EFILEConfirmation = "";
            PhoneNumber = "";
            StatusInfo = null;
            StatusInfo2 = null;

          
        }

    }
    #endregion CLASS UserId



    #region Class SchemaVersion
    /// <summary>
    /// Both numbers are compared for exact equality against the values stored in each return file;
    /// a file opens only when they match and its product type matches the expected edition.
    /// </summary>
    public static class SchemaVersion
    {
        // These constants reflect only non-backward compatible changes, i.e. 
        // we use major version change if tax file cannot be opened  

        public static int MajorVersion = 10;
        public static int MinorVersion = 0;

        /// <summary>
        /// Checks tax file version
        /// </summary>
        public static void VersionCheck(DbDriverInterface driver, ProductVersionType expectedType)
        {
            // A major version of -1 from the driver means the file could not be read, so this is
            // checked before the version comparison to give the corrupted-file message instead of
            // a version mismatch.
            if (driver.MajorVersion == -1)
            {
                throw new Exception(TaxApplication.taxFormLanguage == FORMLANG.ENGLISH ? "The return file is corrupted or ZenleRex cannot read the file. Try to use a different folder to save and read returns. Also, the Antivirus tool may be preventing ZenleRex from saving and reading return files." : "Le fichier du déclaration est endommagé ou ZenleRex ne peut pas lire le fichier. Essayez d'utiliser un dossier différent pour enregistrer et ouvrir les déclarations. En outre, l'outil Antivirus pourrait empêcher ZenleRex d'enregistrer et de lire les fichiers.");
            }
            else if(driver.MajorVersion != MajorVersion ||
                    driver.MinorVersion != MinorVersion)
            {
                String curSTFileVersion = "Ver" + driver.MajorVersion + "." + driver.MinorVersion;
                String appSTFileVersion = "Ver" + MajorVersion + "." + MinorVersion;
                throw new Exception("The ZenleRex file version(" + curSTFileVersion +
                           ") is not compatible with the file version(" + appSTFileVersion + ") supported ZenleRex " + TaxEngineManager.TAX_YEARST);
            }
            String rc = "";
            try {
                String prodType = driver.ProductType;
                // The first character of the stored product type must match the first character of
                // the running product's version; any exception here, such as a null or empty
                // ProductType, ends in the catch and is reported as an unrecognized format.
                if (!prodType.Substring(0,1).Equals(TaxFormProcessor.CurrentVersion.Substring(0,1))) {
                    rc = "This version of the Tax file is not compatible with the current version of ZenleRex";
                } else {
                    // The last character of the product type holds the numeric value of a
                    // ProductVersionType, so only single-digit enum values can be matched here.
                    String curType = prodType.Substring(prodType.Length - 1 , 1);
                    String expType = Convert.ToString((Int32)expectedType);
                    if (!curType.Equals(expType)) {
                        // A backup file is reported as such whichever edition is expected, before
                        // the personal versus Enterprise check.
                        if (curType.Equals(Convert.ToString((Int32)ProductVersionType.PTVersionZenleRexEnterpriseBackup))) {
                            rc = "This is a ZenleRex Enterprise backup return. Please import this return using Zenlerex Enterprise return manager(Recover return from backup... button).";
                        } else {
                            if (expectedType == ProductVersionType.PTVersionZenleRex) {
                                rc = "This is a ZenleRex Enterprise return. Please try to open a ZenleRex personal tax file.";
                            } else {
                                rc = "This is a ZenleRex personal tax file. Please try to open this return using  ZenleRex Enterprise.";
                            }
                        }
                    }
                }
            } catch (Exception) {
                // Keeps a message already chosen before the failure; otherwise the file is treated
                // as an unknown format.
                if (rc.Length == 0) {
                    rc = "Unrecognized tax file format";
                }
            }
            // All product-type failures are raised here as one exception so the catch above does
            // not swallow the chosen message.
            if (rc.Length > 0) {
                throw new Exception(rc);
            }
        }
    }
    #endregion Class SchemaVersion
}
