/*
 * Wraps a web service client for customers so that COM clients can call it. Each method creates
 * its own wseasyrentService proxy, points it at the caller's ServiceAddress, makes one call and
 * disposes the proxy when its using block ends, so no state is shared between calls. The insert
 * method returns the service's customer id, or -1 for any failure. The query methods return a row
 * array, or that array as a JSON string; exceptions inside their try blocks are caught and
 * ignored.
 */
using System;
using System.Windows;
using System.Runtime.InteropServices;

namespace NorriDor.Wintersteiger
{
    /// <summary>
    /// AutoDual exposes the public methods to COM through a dual interface, and the fixed Guid
    /// keeps the class identity the same across rebuilds for registered clients.
    /// </summary>
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [Guid("F6663E52-AB6A-49AE-9641-BD2CCF5B662C")]
    [ComVisible(true)]
    public class ER
    {
        /// <summary>
        /// Builds one customer row from the arguments and sends it to custinsertorupdatev2. It
        /// returns the er_custid of the first result row when the return code is 0, and -1 in every
        /// other case, including any exception thrown while the row is filled or the call is made.
        /// </summary>
        public int inserisciCliente(string ServiceAddress, string AccessID, int IDClienteER, 
            string CustCard,
            string FirstName,
            string LastName,
            string ZipCode,
            string City,
            string Address,
            string Country,
            string Mobile,
            string Email,
            int Weight,
            int Height,
            int SkierType,
            int GenderID,
            string Lang)
        {
            // The using block disposes the proxy on every exit path, including the early returns
            // of -1.
            using (NorriDor.EasyRent.wseasyrentService EasyRent = new EasyRent.wseasyrentService())
            {
                EasyRent.Url = ServiceAddress;

                string pMessaggio = "";
                int pRetVal = 0;
                NorriDor.EasyRent.custinsertorupdatev2_customerresultRow[] pCustomer;

                // The service takes an array of rows, so a one-element array carries the single
                // customer.
                NorriDor.EasyRent.custinsertorupdatev2_customerRow[] r =
                            new NorriDor.EasyRent.custinsertorupdatev2_customerRow[1];

                r[0] =
                new NorriDor.EasyRent.custinsertorupdatev2_customerRow();

                try
                {
                    // Fields the caller does not supply are set explicitly here: empty strings, a
                    // null birth date and a zero title id.
                    r[0].custcard = CustCard;
                    r[0].address2 = "";
                    r[0].boardstance = "";
                    r[0].bootsize = "";
                    r[0].countryname = "";
                    r[0].custextid = "";
                    r[0].custextidorigin = "";
                    r[0].dateofbirth = null;
                    r[0].er_custcode = "";
                    // The caller's IDClienteER goes into er_custid, which is the same field read
                    // back from the result row below.
                    r[0].er_custid = IDClienteER;
                    r[0].er_groupcode = "";
                    r[0].er_regioncode = "";
                    r[0].er_titleid = 0;
                    r[0].fax = "";

   
                    r[0].address1 = Address;
                    r[0].city = City;
                    r[0].countryisoa2 = Country;
                    r[0].email = Email;
                    r[0].firstname = FirstName;
                    r[0].int_isoheightrangeid = Height;
                    r[0].int_isoskiertypeid = SkierType;
                    r[0].int_isoweightrangeid = Weight;
                    r[0].lastname = LastName;
                    r[0].mobile = Mobile;
                    r[0].zip = ZipCode;

                    r[0].languagecode = Lang;
                    r[0].er_genderid = GenderID;


                    // pMessaggio is filled but never read. Only pRetVal and the first pCustomer
                    // row decide the result.
                    EasyRent.custinsertorupdatev2(AccessID, r, out pRetVal, out pMessaggio, out pCustomer);
                }
                catch (Exception ex)
                {
                    // An exception yields the same -1 as a nonzero service return code, so a
                    // caller cannot tell the two apart.
                    return -1;
                }

                
                    // For example, pRetVal 0 with pCustomer[0].er_custid 1234 returns 1234, while
                    // pRetVal 3 returns -1 whatever the rows hold.
                    if (pRetVal != 0)
                    {
                        return -1;
                    }
                    else
                    {
                        return (int)pCustomer[0].er_custid;
                    }
                
            }
        }

        /// <summary>
        /// Searches customers by the given text filters and an optional birth date, and passes the
        /// fixed value 10 in the last numeric argument. It returns whatever pCustomers holds after
        /// the call; pRetVal and pCount are not checked.
        /// </summary>
        public NorriDor.EasyRent.getcustomersv3_customerRow[] getClienti(string ServiceAddress, string AccessID,
            string er_custcode, string er_groupcode, string custexid, string custexidorigin,
            string custcard, string FirstName, string LastName, string Zip, string City,
            string DateOfBirth, string Telephone, string Mobile, string EMail)
        {
            using (NorriDor.EasyRent.wseasyrentService EasyRent = new NorriDor.EasyRent.wseasyrentService())
            {

                EasyRent.Url = ServiceAddress;

                string pMessaggio = "";
                int pRetVal = 0;
                int pCount = 0;

                NorriDor.EasyRent.getcustomersv3_customerRow[] pCustomers = new NorriDor.EasyRent.getcustomersv3_customerRow[0];
                NorriDor.EasyRent.getcustomersv2_CustomerRow[] pCustomers2 = new NorriDor.EasyRent.getcustomersv2_CustomerRow[0];

                try
                {

                    // Nulls become empty strings before the call, which also keeps
                    // DateOfBirth.Length below from throwing on a null argument.
                    er_custcode = (er_custcode == null) ? "" : er_custcode;
                    er_groupcode = (er_groupcode == null) ? "" : er_groupcode;
                    custexid = (custexid == null) ? "" : custexid;
                    custexidorigin = (custexidorigin == null) ? "" : custexidorigin;
                    custcard = (custcard == null) ? "" : custcard;
                    FirstName = (FirstName == null) ? "" : FirstName;
                    LastName = (LastName == null) ? "" : LastName;
                    Zip = (Zip == null) ? "" : Zip;
                    City = (City == null) ? "" : City;
                    DateOfBirth = (DateOfBirth == null) ? "" : DateOfBirth;
                    Telephone = (Telephone == null) ? "" : Telephone;
                    Mobile = (Mobile == null) ? "" : Mobile;
                    EMail = (EMail == null) ? "" : EMail;

                    // The birth date must match dd/MM/yyyy exactly, so "05/03/1990" means 5 March
                    // 1990. Any other form throws, the catch swallows the error, the service is
                    // not called and the initial empty array is returned.
                    DateTime? dataNascita = null;
                    if (DateOfBirth.Length > 0)
                        dataNascita = DateTime.ParseExact(DateOfBirth, "dd/MM/yyyy", null);

                    // A missing birth date is sent as DateTime.MinValue. The three constant dates
                    // read as 10 October 1980 whether the culture puts the day or the month first.
                    EasyRent.getcustomersv3(AccessID, er_custcode, er_groupcode, custcard, custexid, custexidorigin,
                        FirstName, LastName, Zip, City, dataNascita ?? DateTime.MinValue, 
                        Telephone, Mobile, EMail,
                        DateTime.Parse("10/10/1980"), DateTime.Parse("10/10/1980"), DateTime.Parse("10/10/1980"), 10,
                        out pCount, out pMessaggio, out pRetVal, out pCustomers);
                }
                catch (Exception ex)
                {
                }


                // If an exception came before the out argument was set, this is still the
                // zero-length array created above.
                return pCustomers;
            }
        }
        /// <summary>
        /// Queries with every text filter empty and the birth date at DateTime.MinValue. The given
        /// date goes in the argument after the email, and 1000 goes in the last numeric argument,
        /// where the other queries pass 10.
        /// </summary>
        public NorriDor.EasyRent.getcustomersv3_customerRow[] getClientiCreatedOrModifiedAfter(string ServiceAddress, 
            string AccessID,
            DateTime data)
        {
            using (NorriDor.EasyRent.wseasyrentService EasyRent = new NorriDor.EasyRent.wseasyrentService())
            {

                EasyRent.Url = ServiceAddress;

                string pMessaggio = "";
                int pRetVal = 0;
                int pCount = 0;

                NorriDor.EasyRent.getcustomersv3_customerRow[] pCustomers = new NorriDor.EasyRent.getcustomersv3_customerRow[0];

                try
                {
                    EasyRent.getcustomersv3(AccessID, "", "", "", "", "",
                        "", "", "", "",
                        DateTime.MinValue, "", "", "",  data,  DateTime.Parse("10/10/1980"), DateTime.Parse("10/10/1980"),1000,
                        out pCount, out pMessaggio, out pRetVal, out pCustomers);

                }
                catch (Exception ex)
                {

                }


                // Errors are swallowed in the same way, so an empty array can mean either no
                // matches or a failed call.
                return pCustomers;
            }
        }
        /// <summary>
        /// Runs the same search as getClienti but returns the rows serialized with
        /// JavaScriptSerializer. When the query fails before the out argument is set, the empty
        /// array serializes to "[]".
        /// </summary>
        public string getClientiJSON(string ServiceAddress, string AccessID,
            string er_custcode, string er_groupcode, string custexid, string custexidorigin,
            string custcard, string FirstName, string LastName, string Zip, string City,
            string DateOfBirth, string Telephone, string Mobile, string EMail)
        {
            using (NorriDor.EasyRent.wseasyrentService EasyRent = new NorriDor.EasyRent.wseasyrentService())
            {

                EasyRent.Url = ServiceAddress;

                string pMessaggio = "";
                int pRetVal = 0;
                int pCount = 0;

                NorriDor.EasyRent.getcustomersv3_customerRow[] pCustomers = new NorriDor.EasyRent.getcustomersv3_customerRow[0];
                NorriDor.EasyRent.getcustomersv2_CustomerRow[] pCustomers2 = new NorriDor.EasyRent.getcustomersv2_CustomerRow[0];

                try
                {

                    er_custcode = (er_custcode == null) ? "" : er_custcode;
                    er_groupcode = (er_groupcode == null) ? "" : er_groupcode;
                    custexid = (custexid == null) ? "" : custexid;
                    custexidorigin = (custexidorigin == null) ? "" : custexidorigin;
                    custcard = (custcard == null) ? "" : custcard;
                    FirstName = (FirstName == null) ? "" : FirstName;
                    LastName = (LastName == null) ? "" : LastName;
                    Zip = (Zip == null) ? "" : Zip;
                    City = (City == null) ? "" : City;
                    DateOfBirth = (DateOfBirth == null) ? "" : DateOfBirth;
                    Telephone = (Telephone == null) ? "" : Telephone;
                    Mobile = (Mobile == null) ? "" : Mobile;
                    EMail = (EMail == null) ? "" : EMail;

                    DateTime? dataNascita = null;
                    if (DateOfBirth.Length > 0)
                        dataNascita = DateTime.ParseExact(DateOfBirth, "dd/MM/yyyy", null);

                    EasyRent.getcustomersv3(AccessID, er_custcode, er_groupcode, custcard, custexid, custexidorigin,
                        FirstName, LastName, Zip, City, dataNascita ?? DateTime.MinValue, Telephone, Mobile, EMail,
                        DateTime.Parse("10/10/1980"), DateTime.Parse("10/10/1980"), DateTime.Parse("10/10/1980"), 10,
                        out pCount, out pMessaggio, out pRetVal, out pCustomers);



                }
                catch (Exception ex)
                {
                }

                // Serialization sits outside the try block, so an exception thrown while
                // serializing reaches the caller and is not swallowed.
                System.Web.Script.Serialization.JavaScriptSerializer jSearializer =
                    new System.Web.Script.Serialization.JavaScriptSerializer();

                return jSearializer.Serialize(pCustomers);
            }
        }
    }
}
