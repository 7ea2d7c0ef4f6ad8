// Stand-in for the Splicer movie library (DirectShow Editing Services timelines), which no registry
// serves and which needs Windows' DirectShow. The timeline only records the groups, tracks and
// clips it is given; nothing is decoded.
using System;
using System.Collections.Generic;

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
        private readonly List<IGroup> _groups = new List<IGroup>();

        public IGroup AddVideoGroup(string name, double fps, short bitCount, int width, int height)
        {
            Group group = new Group();
            _groups.Add(group);
            return group;
        }

        public IGroup AddAudioGroup()
        {
            Group group = new Group();
            _groups.Add(group);
            return group;
        }

        public void Dispose()
        {
            _groups.Clear();
        }

        private class Group : IGroup
        {
            private readonly List<ITrack> _tracks = new List<ITrack>();

            public ITrack AddTrack()
            {
                Track track = new Track();
                _tracks.Add(track);
                return track;
            }
        }

        private class Track : ITrack
        {
            private readonly List<IClip> _clips = new List<IClip>();

            public IClip AddImage(string fileName, double offset, double clipEnd)
            {
                Clip clip = new Clip();
                _clips.Add(clip);
                return clip;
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
