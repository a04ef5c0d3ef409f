/*
 * Holds the display values for one road entry, all chosen in the constructor from dtype. True
 * gives white size-32 text on black with padding and a name such as " A<->B" built from ICExit and
 * ICDepart. False gives black size-26 text on orange and a region name picked from ICExit.
 */
using System.Windows;
using System.Windows.Controls;

namespace i68
{
  public class OtherRoad2
  {
    public string bgcolor { get; set; }
    public string txtcolor { get; set; }
    public string txtsize { get; set; }
    public string Spacing { get; set; }
    public string Urln { get; set; }
    public string Urls { get; set; }
    public string Name { get; set; }
    public bool dtype { get; set; }
    public OtherRoad2(string ICExit, string ICDepart, string imgn, string imgs, bool dtype)
    {
      this.dtype = dtype;
      bgcolor = this.dtype ? "Black" : "Orange";
      Spacing = this.dtype ? "  " : "";
      txtcolor = this.dtype ? "White" : "Black";
      txtsize = this.dtype ? "32" : "26";
      if (!this.dtype)
      {
        switch (ICExit)
        {
          // Any ICExit value other than N, C or S leaves Name null.
          case "N":
            Name = "北區";
            break;
          case "C":
            Name = "中區";
            break;
          case "S":
            Name = "南區";
            break;
        }
      }
      else
      {
        Name = " " + ICExit + "<->" + ICDepart;
      }
      Urln = imgn;
      Urls = imgs;
    }
  }
}
