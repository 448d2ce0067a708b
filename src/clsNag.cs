using NormeVo.DravoraShareware;

namespace NormeVo
{
    public class clsNag
    {

        static private bool HasShownNag = false;

        /// <summary>
        /// One shared instance serves every static call, so concurrent calls share its state.
        /// </summary>
        static private DravoraEncrypt.Crypt crypt = new DravoraEncrypt.Crypt();

        
        /// <summary>
        /// Gets a random google AD block from the server.
        /// </summary>
        /// <param name="PassKey">Passphrase to help verify the request is from a Dravora control.</param>
        /// <returns>HTML block containing the google style ad.</returns>
        public static string GetRandomAd(string PassKey)
        {
            try
            {
                // Any exception here, including from encryption, drops to the built-in ad, so
                // callers always get HTML back and never see a failure.
                string passkey = crypt.EncryptString(PassKey);
                Shareware dravora = new Shareware();
                return dravora.GetAdBlock(passkey);
            }
            catch
            {
                //call of the WS failed, use a lame ad to ensure nagscreen still shows

                System.Text.StringBuilder html = new System.Text.StringBuilder();

                // The fallback page is built whole, so the nag screen has an ad even when the
                // service cannot be reached.
                html.Append("<HTML><BODY>\r\n");
                html.Append("<script type=\"text/javascript\"><!--\r\n");
                html.Append("google_ad_client = \"pub-0000000000000000\";\r\n");
                html.Append("google_ad_width = 468;\r\n");
                html.Append("google_ad_height = 60;\r\n");
                html.Append("google_ad_format = \"468x60_as_rimg\";\r\n");
                html.Append("google_cpa_choice = \"YOUR_CPA_CHOICE_ID\";\r\n");
                html.Append("//--></script>\r\n");
                html.Append("<script type=\"text/javascript\" src=\"http://pagead2.googlesyndication.com/pagead/show_ads.js\">\r\n");
                html.Append("</script>\r\n");
                html.Append("</BODY></HTML>");

                return html.ToString();

            }
            
        }

        /// <summary>
        /// Gets multiple unique google AD blocks from the server.
        /// </summary>
        /// <param name="AdsToGet">Number of unique adblocks to return</param>
        /// <param name="PassKey">Passphrase to help verify the request is from a Dravora control.</param>
        /// <returns>string collection of the google style ad Html.</returns>
        public static System.Collections.Generic.List<string> GetMultiAds(int AdsToGet, string PassKey)
        {
            try
            {
                string passkey = crypt.EncryptString(PassKey);
                Shareware dravora = new Shareware();
                // The service array is copied into a new list; a null array from the service
                // throws here and falls through to the fallback blocks.
                return new System.Collections.Generic.List<string>(dravora.GetAdBlock_Multi(AdsToGet, passkey));
            }
            catch
            {
                //return a silly unique google code block
                System.Collections.Generic.List<string> myGoogleAds = new System.Collections.Generic.List<string>(AdsToGet);
                for (int i = 0; i < AdsToGet; i++)
                {
                    // Each fallback block is the same fixed markup, so the list holds AdsToGet
                    // identical entries despite the "unique" wording; zero yields an empty list
                    // and a negative count throws from the List constructor.
                    myGoogleAds.Add("<div>\r\n<script type=\"text/javascript\">\r\n<!--\r\ngoogle_ad_client = \"pub-0000000000000000\";\r\ngoogle_ad_width = 468;\r\ngoogle_ad_height = 60;\r\ngoogle_ad_format = \"468x60_as_rimg\";\r\ngoogle_cpa_choice = \"YOUR_CPA_CHOICE_ID\";\r\ngoogle_ad_channel = \"0000000000\";\r\n-->\r\n</script>\r\n<script type=\"text/javascript\" src=\"http://pagead2.googlesyndication.com/pagead/show_ads.js\">\r\n</script>\r\n</div>\r\n");
                }
                return myGoogleAds;

            }
            
        }


        /// <summary>
        /// Shows the NormeVo form.
        /// </summary>
        /// <param name="ProductName">Parent Product Name</param>
        /// <param name="ProductVersion">Version of the parent product</param>
        /// <param name="ProductURL">URL where users can download the new version</param>
        /// <param name="SecondsToShowNagForm">Number of seconds that the nag form should be visible</param>
        public static void ShowNagForm(string ProductName, string ProductVersion, string ProductURL, int SecondsToShowNagForm)
        {

            //show the form only once.
            if (HasShownNag) return;
            // The flag is set before the form is shown, so a second call returns even if showing
            // the first form throws. It is static and unsynchronized, so it holds once per process
            // and two threads could both pass the check.
            HasShownNag = true;

            //show the nag
            frmNag myForm = new frmNag();
            myForm.ShowNagForm(ProductName, ProductVersion, ProductURL, SecondsToShowNagForm);

        }

        

        /// <summary>
        /// Updates the Dravora count of nag usage.
        /// </summary>
        /// <param name="ApplicationName">Name of the application that contains the component</param>
        /// <param name="ComponentName">Logical name of the component</param>
        /// <param name="ComponentVersion">Version of the control</param>
        /// <param name="PassKey">Passphrase to help protect the web service from unauthorized use.</param>
        public static void UpdateService(string ApplicationName, string ComponentName,
                                    string ComponentVersion, string PassKey)
        {
            // Failures are swallowed with no retry or logging, so a missed count is simply lost
            // and the caller never waits on an error.
            try
            {
                string passkey = crypt.EncryptString(PassKey);
                Shareware dravora = new Shareware();
                // Every argument, including the machine name, is encrypted separately before
                // sending; the passkey is encrypted first and reused as the last argument.
                dravora.NormeVoCounterUpdate(
                 crypt.EncryptString(ApplicationName),
                 crypt.EncryptString(ComponentName),
                 crypt.EncryptString(ComponentVersion),
                 crypt.EncryptString(System.Windows.Forms.SystemInformation.ComputerName),
                 passkey);
            }
            catch
            {
            }            
            
        }


    }
}
