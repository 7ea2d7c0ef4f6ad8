// Stand-in for the Splicer movie library (DirectShow Editing Services timelines), which no registry
// serves and which needs Windows' DirectShow. The timeline hands out groups, tracks and clips and
// keeps none of them; nothing is decoded.
using System;

namespace Splicer.Timeline
{
    public interface ITimeline : IDisposable
    {
        IGroup AddVideoGroup(string name, double fps, short bitCount, int width, int height);
        IGroup AddAudioGroup();
    }

    public interface IGroup
    {
        ITrack AddTrack();
    }

    public interface ITrack
    {
        IClip AddImage(string fileName, double offset, double clipEnd);
    }

    public interface IClip
    {
    }

    public class DefaultTimeline : ITimeline
    {
        public IGroup AddVideoGroup(string name, double fps, short bitCount, int width, int height)
        {
            return new Group();
        }

        public IGroup AddAudioGroup()
        {
            return new Group();
        }

        public void Dispose()
        {
        }

        private class Group : IGroup
        {
            public ITrack AddTrack()
            {
                return new Track();
            }
        }

        private class Track : ITrack
        {
            public IClip AddImage(string fileName, double offset, double clipEnd)
            {
                return new Clip();
            }
        }

        private class Clip : IClip
        {
        }
    }
}

namespace Splicer.DirectShow
{
    // Stand-in: the plug-in imports this namespace only.
    internal static class DirectShowStandIn
    {
    }
}
