using System;
using System.Windows;
using System.Windows.Media.Imaging;

namespace brirenex.toolkit
{
  public class FrameReadyEventArgs : EventArgs
  {
    public byte[] FrameBuffer;
    public BitmapImage BitmapImage;
  }
  public static class Extensions
  {

    /// <summary>
    /// This returns the first index where search occurs in buff, or -1. An empty search always
    /// gives -1. For buff {1,2,3,2,3} and search {2,3} the result is 1.
    /// </summary>
    public static int Find(this byte[] buff, byte[] search)
    {
      // The upper bound keeps buff[i + j] inside the array.
      for (int i = 0; search.Length > 0 && i <= buff.Length - search.Length; i++)
      {
        if (buff[i] == search[0])
        {
          int j;
          for (j = 1; j < search.Length; j++)
          {
            if (buff[i + j] != search[j])
              break;
          }
          if (j == search.Length) return i;
        }
      }
      return -1;

    }
  }
}
