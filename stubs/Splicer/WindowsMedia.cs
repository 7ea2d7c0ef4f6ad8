// Stand-in for the Splicer movie library's Windows Media output, which no registry serves and which
// needs Windows' DirectShow and Windows Media Format SDK. The renderer is a plain stand-in: it
// encodes nothing and writes no file.
using System;
using Splicer.Timeline;

namespace Splicer.WindowsMedia
{
    public static class WindowsMediaProfiles
    {
        /// <summary>
        /// A Windows Media profile text for 320x240 video.
        /// </summary>
        public static string HighQualityVideo
        {
            get
            {
                return "<profile version=\"589824\" name=\"High quality video\">"
                    + "<streamconfig majortype=\"{73646976-0000-0010-8000-00AA00389B71}\" streamnumber=\"1\">"
                    + "<videomediaprops/><wmmediatype subtype=\"{33564D57-0000-0010-8000-00AA00389B71}\">"
                    + "<videoinfoheader><rcsource left=\"0\" top=\"0\" right=\"320\" bottom=\"240\"/>"
                    + "<rctarget left=\"0\" top=\"0\" right=\"320\" bottom=\"240\"/>"
                    + "<bitmapinfoheader biwidth=\"320\" biheight=\"240\" biplanes=\"1\" bibitcount=\"24\"/>"
                    + "</videoinfoheader></wmmediatype></streamconfig></profile>";
            }
        }
    }
}

namespace Splicer.Renderer
{
    public class WindowsMediaRenderer : IDisposable
    {
        public WindowsMediaRenderer(ITimeline timeline, string outputFile, string profile)
        {
        }

        /// <summary>
        /// Stand-in: no encoder is there to run.
        /// </summary>
        public void Render()
        {
        }

        public void Dispose()
        {
        }
    }
}
