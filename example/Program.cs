/*
 * Runs clsNag with example values: reports usage, prints one random ad and three more, then asks
 * for the nag window.
 */
using System;
using NormeVo;

class Program
{
    [STAThread]
    static void Main()
    {
        clsNag.UpdateService("Example", "NormeVo", "1.0", "Example passkey");
        Console.WriteLine(clsNag.GetRandomAd("Example passkey"));
        foreach (string ad in clsNag.GetMultiAds(3, "Example passkey"))
            Console.WriteLine(ad);
        clsNag.ShowNagForm("Example", "1.0", "http://localhost:8080/", 5);
    }
}
