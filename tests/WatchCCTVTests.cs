/*
 * Tests the camera page and its MJPEG decoder. Selecting a freeway row with cameras opens the
 * page, streams frames into image1 and highlights the current camera. Selecting another camera
 * moves the title, the stream request and the highlight. The decoder tests feed multipart streams
 * through Responder, checking how a frame split across reads is put back together and what happens
 * after StopStream.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Controls;
using brirenex.toolkit;
using Xunit;

namespace i68.Tests
{
    public class WatchCCTVTests
    {
        /// <summary>
        /// A JPEG copied to the test output; its length appears in the printed image line.
        /// </summary>
        static readonly byte[] Jpeg = File.ReadAllBytes(Path.Combine(AppContext.BaseDirectory, "placeholder.jpg"));

        [Fact]
        public void ARowsCamerasStreamAndATapMovesTitleStreamAndHighlight()
        {
            var d = new Device();
            d.Run("tap btnN1\ncancel");
            Assert.True(d.ListFilled());
            // Row 1 (汐止) has cameras, so selecting it opens the camera page on its first camera.
            d.Run("select listBox1 1");
            var image = d.Find<Image>("image1");
            // Waits for the first decoded frame.
            Assert.True(d.Until(() => image.Source != null));
            string screen = d.Run("show");
            Assert.Contains("TextBlock PageTitle: 國1 汐止-圓山 南向12K", screen);
            Assert.Contains("Image image1: (picture of " + Jpeg.Length + " bytes)", screen);
            Assert.Contains("[0] #C8FF3200 國1 汐止-圓山 南向12K\n", screen);

            // Every request now gets a multipart stream, so the camera switch is recorded as a
            // request.
            using (var camera = new Responder(s => Multipart(s, Jpeg)))
            {
                screen = d.Run("select listBox1 1\nshow");
                // Selecting row 1 of the camera list asks for the N1-N-15K stream.
                Assert.True(d.Until(() => camera.Count == 1));
                Assert.Contains("/cctv/N1-N-15K.mjpg", camera.Requests[0]);
            }
            // The title and highlight follow the new camera.
            Assert.Contains("TextBlock PageTitle: 國1 圓山-汐止 北向15.5K", screen);
            Assert.Contains("[0] #00FFFFFF 國1 汐止-圓山 南向12K\n", screen);
            Assert.Contains("[1] #C8FF3200 國1 圓山-汐止 北向15.5K\n", screen);
            d.Run("back");
        }

        static async Task Multipart(Stream s, params byte[][] parts)
        {
            // The headers and the first part's header go out before any image bytes.
            await Responder.Write(s, "HTTP/1.1 200 OK\r\nContent-Type: multipart/x-mixed-replace; boundary=frame\r\nConnection: close\r\n\r\n--frame\r\nContent-Type: image/jpeg\r\n\r\n");
            foreach (byte[] part in parts)
            {
                // A flush and a 300 ms pause after each part make the parts arrive as separate
                // reads.
                await s.WriteAsync(part);
                await s.FlushAsync();
                await Task.Delay(300);
            }
        }

        [Fact]
        public void AFrameSplitAcrossTwoReadsComesOutWhole()
        {
            var d = new Device();
            var frames = new List<byte[]>();
            var decoder = new mjpegDecoder();
            decoder.FrameReady += (s, e) => frames.Add(e.FrameBuffer);
            // The JPEG is sent as its first 100 bytes, then the rest.
            using (new Responder(s => Multipart(s, Jpeg[..100], Jpeg[100..])))
            {
                decoder.ParseStream(new Uri("http://cctv.freeway-service.example/cctv/N1-S-12K.mjpg"));
                Assert.True(d.Until(() => frames.Count > 0));
            }
            // Exactly one frame is raised, byte for byte equal to the whole JPEG.
            Assert.Equal(Jpeg, Assert.Single(frames));
            decoder.StopStream();
        }

        [Fact]
        public void AfterStopStreamNoFrameIsRaised()
        {
            var d = new Device();
            int frames = 0;
            var decoder = new mjpegDecoder();
            decoder.FrameReady += (s, e) => frames++;
            // No Responder here, so the request goes through the default proxy to Device.Server.
            decoder.ParseStream(new Uri("http://cctv.freeway-service.example/cctv/N1-S-12K.mjpg"));
            Assert.True(d.Until(() => frames > 0));
            // Frames read meanwhile wait on the UI thread's queue; stopping drops them.
            Thread.Sleep(500);
            decoder.StopStream();
            int seen = frames;
            // Pumps UI work for 600 ms; the count must not move after StopStream.
            d.Phone.Pump(600);
            Assert.Equal(seen, frames);
        }
    }
}
