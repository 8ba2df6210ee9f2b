/*
 * Drives a license web service through the MySKMAPI SOAP proxy, using the argument count to choose
 * between downloading licenses into weblic.xml and uploading a c2v, v2c or .lic file or a license
 * key. Each branch makes one synchronous proxy call and reports its outcome in results[0]. The
 * upload branches take the text between the <ResultMessage> tags of the reply. When the call
 * fails, weblic.xml gets "No Internet" and results[0] gets a connection error. ShowValue is
 * separate: it prints its first two args and fills every slot of results.
 */
using System;
using ClassLibrary1.com.myskm.www;



namespace ClassLibrary1
{
    /// <summary>
    /// Holds only static methods, which report back through ref parameters, so the caller's
    /// variables and array receive the outcome.
    /// </summary>
    public class WebServerCalling
    {



        /// <summary>
        /// args needs at least two elements, or the indexing below throws. Every element of results is
        /// overwritten in place. For a length of 2, that gives "ret-000001-0" and "ret-000001-1".
        /// </summary>
        public static void ShowValue(ref Int32 value, string[] args,ref string[] results )
                                     
    
    {
       // value is set to 21 whatever the caller passed, so its incoming value is never read.
       value = 21 ;

       Int32 size = args.Length;
       System.Console.WriteLine("test c#");
       System.Console.WriteLine("size is:" + size);

        System.Console.WriteLine(args[0]);
        System.Console.WriteLine(args[1]);

        for(int i=0;i<results.Length;i++)
        {
            results[i] = "ret-000001" + "-" + i.ToString();
        }



       


    }











        /// <summary>
        /// The number of args selects the action: 0 or 5 downloads to weblic.xml, 4, 3 or 2
        /// uploads. Any other count returns without touching results. results must have at least one element.
        /// </summary>
        public static void CallWebServerTools( String[] args,ref string[] results)
        {

            String msg = "";

           // The proxy's constructor takes its Url from the application settings, and each call
           // below blocks until the SOAP reply arrives.
           MySKMAPI api = new MySKMAPI();

            if (args.Length == 0)
            {
               
                try
                {
                    // Asks for feature code 1 with every filter empty. WriteAllText replaces any
                    // existing weblic.xml in the working directory.
                    msg = api.GetLicenses("YOUR_API_KEY", 1, "", "", "", "");
                    System.IO.File.WriteAllText("weblic.xml", msg);

                      results[0] = "weblic.xml is created";
                    return;
                }
                catch 
                {
                    System.IO.File.WriteAllText("weblic.xml", "No Internet");
                      results[0] = "Can't be connected to NORDEVAN server !!!";
                    return;
                }
                
            }

            if (args.Length ==5)
            {

                // int.Parse sits before the try, so a non-numeric args[0] throws out of this
                // method instead of reaching the catch.
                int itestFeatureCode = int.Parse(args[0]);

                string sTestQB = args[1];
                string sTestFeature = args[2];
                string sTestHostID = args[3];
                string sTestInvoice = args[4];



                try
                {
                    // Code 1 filters by args[1], code 2 also sends args[3] and args[4] as host id
                    // and invoice, and code 3 sends only args[2] as the feature. For any other
                    // code, msg stays empty, weblic.xml is written empty, and results[0] still
                    // says it was created.
                    if (itestFeatureCode == 1)
                    {
                        msg = api.GetLicenses("YOUR_API_KEY", itestFeatureCode, sTestQB, "", "", "");

                    }
                    else if (itestFeatureCode == 2)
                    {
                        msg = api.GetLicenses("YOUR_API_KEY", itestFeatureCode, sTestQB, "", sTestHostID, sTestInvoice);

                    }
                    else if (itestFeatureCode == 3)
                    {
                        msg = api.GetLicenses("YOUR_API_KEY", itestFeatureCode, "", sTestFeature, "", "");


                    }

                    System.IO.File.WriteAllText("weblic.xml", msg);
                    results[0] = "weblic.xml is created";
                    return;
                }
                catch
                {
                    System.IO.File.WriteAllText("weblic.xml", "No Internet");
                    results[0] = "Can't be connected to NORDEVAN server !!!";
                    return;
                }


            }
            if (args.Length == 4)
            {


                // args[3] is never read in this branch. As above, a non-numeric args[0] throws
                // before the try.
                int itestFeatureCode = int.Parse(args[0]);

                string sTestQB_NAME = args[1];
                string sTestLicenseKey = args[2];


                // The content that is not read stays a single space and is sent that way, not as
                // an empty string.
                String sC2V = " ";
                String sV2C = " ";

                if (itestFeatureCode == 1)
                {
                    // Code 1 reads "<name>.c2v", and any other code reads "<name>.v2c". A missing
                    // file only prints to the console and leaves results unchanged.
                    if (!System.IO.File.Exists(sTestQB_NAME + ".c2v"))
                    {
                        System.Console.WriteLine(sTestQB_NAME + ".c2v" + " does not exist");
                        return;
                    }
                    sC2V = System.IO.File.ReadAllText(sTestQB_NAME + ".c2v");
                }
                else
                {
                    if (!System.IO.File.Exists(sTestQB_NAME + ".v2c"))
                    {
                        System.Console.WriteLine(sTestQB_NAME + ".v2c" + " does not exist");
                        return;
                    }
                    sV2C = System.IO.File.ReadAllText(sTestQB_NAME + ".v2c");
                }





                string sApiKey = "YOUR_API_KEY";
                string sApplication = "";
                string sEmail = "";
                
               

                int iAcquireGratisKey = 0;
                try
                {



                    // Sends args[2] as the license key, together with whichever of the c2v or v2c
                    // texts was read.
                    msg = api.UpdateLicenseInfo(sApiKey, sTestQB_NAME, sApplication, sEmail, "", sTestLicenseKey, sV2C, sC2V, "", iAcquireGratisKey);

                    int rIndex = msg.IndexOf("<ResultMessage>");
                    int rIndex2 = msg.IndexOf("</ResultMessage>");

                     // "<ResultMessage>" is 15 characters long, so the extract starts right after
                     // it. For "<ResultMessage>OK</ResultMessage>", rIndex is 0, the start is 15,
                     // rIndex2 is 17 and the length is 2, which gives "OK". If either tag is
                     // missing, IndexOf returns -1 and Substring throws, and the catch then
                     // reports it as a connection failure.
                     results[0] = msg.Substring(rIndex + 15, rIndex2 - (rIndex + 15));
                  




                  return;
                }
                catch
                {
                    // This overwrites weblic.xml even though this upload path never writes that
                    // file on success.
                    System.IO.File.WriteAllText("weblic.xml", "No Internet");
                    results[0] = "Can't be connected to NORDEVAN server !!!";
                    return;
                }


            }
            if (args.Length ==3)
            {


               // Only args[1] is used, as the base name of the .lic file; args[0] and args[2] are
               // ignored.
               string sQB = args[1];


               if (!System.IO.File.Exists(sQB + ".lic"))
               {
                   System.Console.WriteLine(sQB + ".lic" + " does not exist");
                   return;
               }

               string  sTestLic = System.IO.File.ReadAllText(sQB + ".lic");

                string apiKey, application, email, feature, qbName, licenseKey, v2cContent, c2vContent, hostId;

                apiKey = "YOUR_API_KEY";
                qbName = sQB;
                application = "";
                email = "";
                

                feature = "";
                licenseKey = "";
                // The whole .lic text travels in the v2c slot, with no license key and an empty
                // c2v.
                v2cContent = sTestLic;
                c2vContent = "";
                hostId = "";

                int acquireGratisKey = 0;


                try
                {



                    msg = api.UpdateLicenseInfo(apiKey, qbName, application, email, feature, licenseKey, v2cContent, c2vContent, hostId, acquireGratisKey);


                    int rIndex = msg.IndexOf("<ResultMessage>");
                    int rIndex2 = msg.IndexOf("</ResultMessage>");

                     results[0] = msg.Substring(rIndex + 15, rIndex2 - ( rIndex + 15 ));


                    return;
                }
                catch
                {
                    System.IO.File.WriteAllText("weblic.xml", "No Internet");
                    results[0] = "Can't be connected to NORDEVAN server !!!";
                    return;
                }
            }


            if (args.Length == 2)
            {


                 // No file is read here: args[0] goes as the name and args[1] as the license key,
                 // with both contents empty.
                 string sQB = args[0];
                 string sTestLic = args[1];


                 string apiKey, application, email, feature, qbName, licenseKey, v2cContent, c2vContent, hostId;

                 apiKey = "YOUR_API_KEY";
                 qbName = sQB;
                 application = "";
                 email = "";


                 feature = "";
                 licenseKey = sTestLic;
                 v2cContent = "";
                 c2vContent = "";
                 hostId = "";

                 int acquireGratisKey = 0;


                 try
                 {



                     msg = api.UpdateLicenseInfo(apiKey, qbName, application, email, feature, licenseKey, v2cContent, c2vContent, hostId, acquireGratisKey);

                     int rIndex = msg.IndexOf("<ResultMessage>");
                     int rIndex2 = msg.IndexOf("</ResultMessage>");

                     // Uses the same tag extraction as the other uploads, so a reply without both
                     // tags ends in the catch.
                     results[0] = msg.Substring(rIndex + 15, rIndex2 - (rIndex + 15));

                     return;
                 }
                 catch
                 {
                     System.IO.File.WriteAllText("weblic.xml", "No Internet");
                     results[0] = "Can't be connected to NORDEVAN server !!!";
                     return;
                 }
           
            }

            return ;


        }

     


    }
}
