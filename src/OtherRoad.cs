namespace i68
{
  /// <summary>
  /// A substitute road of one region. SubstitureRoad's list has no template, so the row shows
  /// ToString: the freeway, direction and exit pair. Url is the name of the road's page, which
  /// WebViewer formats into its address.
  /// </summary>
  public class OtherRoad
  {
    private string text;
    public string Url { get; set; }
    public OtherRoad(string freewayIdExit, string directionExit, string icExit, string icDepart, string img)
    {
      // "N1", "S", "A" and "B" give "N1 S A<->B".
      text = freewayIdExit + " " + directionExit + " " + icExit + "<->" + icDepart;
      Url = img;
    }

    public override string ToString()
    {
      return text;
    }
  }
}
