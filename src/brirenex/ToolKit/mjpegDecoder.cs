using System;
using System.IO;
using System.Linq;
using System.Net;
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

  /// <summary>
  /// Reads a camera's multipart MJPEG stream and raises FrameReady on the UI thread with each JPEG
  /// frame, cut out of the bytes as they arrive.
  /// </summary>
  public class mjpegDecoder
  {
    private static readonly byte[] JpegStart = { 0xFF, 0xD8 };
    private static readonly byte[] JpegEnd = { 0xFF, 0xD9 };
    /// <summary>The request of the stream being read; null once it is stopped.</summary>
    private HttpWebRequest current;

    public event EventHandler<FrameReadyEventArgs> FrameReady;

    public void ParseStream(Uri uri)
    {
      HttpWebRequest request = (HttpWebRequest)WebRequest.Create(uri);
      current = request;
      request.BeginGetResponse(new AsyncCallback(ReadCallback), request);
    }

    public void StopStream()
    {
      if (current != null)
        current.Abort();
      current = null;
    }

    private void ReadCallback(IAsyncResult asynchronousResult)
    {
      HttpWebRequest request = (HttpWebRequest)asynchronousResult.AsyncState;
      try
      {
        using (WebResponse response = request.EndGetResponse(asynchronousResult))
        using (Stream stream = response.GetResponseStream())
        {
          byte[] chunk = new byte[4096];
          byte[] buffer = new byte[0];
          int read;
          while (request == current && (read = stream.Read(chunk, 0, chunk.Length)) > 0)
          {
            buffer = buffer.Concat(chunk.Take(read)).ToArray();
            // A frame runs from its start marker to the first end marker after it; the bytes of a
            // frame not yet whole wait for the next read.
            int start, length;
            while ((start = buffer.Find(JpegStart)) > -1 && (length = buffer.Skip(start).ToArray().Find(JpegEnd)) > -1)
            {
              byte[] frame = buffer.Skip(start).Take(length + JpegEnd.Length).ToArray();
              buffer = buffer.Skip(start + frame.Length).ToArray();
              Deliver(request, frame);
            }
          }
        }
      }
      catch (Exception)
      {
        // A stopped stream ends here.
      }
    }

    private void Deliver(HttpWebRequest request, byte[] frame)
    {
      Deployment.Current.Dispatcher.BeginInvoke(() =>
      {
        // A frame of a stream stopped in the meantime is dropped.
        if (request != current || FrameReady == null)
          return;
        BitmapImage image = new BitmapImage();
        image.SetSource(new MemoryStream(frame));
        FrameReady(this, new FrameReadyEventArgs { FrameBuffer = frame, BitmapImage = image });
      });
    }
  }
}
