/*
 * Exercises AcceptList with ids and names passed in. It checks which names count as EvsaRo
 * cameras, in mixed case or all capitals, and that physical zoom is reported only once an N940 or
 * N950 has been seen. It also checks how cameras that share a name are numbered.
 */
using Xunit;

namespace EvsaRo.Tests
{
    public class AcceptListTests
    {
        [Fact]
        public void acceptsEvsaroNamesOnly()
        {
            AcceptList list = new AcceptList();
            Assert.True(list.isEvsaro("a", "EvsaRo C100 Webcam"));
            Assert.True(list.isEvsaro("b", "EVSARO CAM"));
            Assert.False(list.isEvsaro("c", "Integrated Webcam"));
        }

        [Fact]
        public void physicalZoomOnlyAfterAnN940OrN950()
        {
            AcceptList list = new AcceptList();
            list.isEvsaro("a", "EvsaRo C100 Webcam");
            Assert.False(list.physicalZoomPresent());
            list.isEvsaro("b", "EvsaRo N940 Webcam");
            Assert.True(list.physicalZoomPresent());
        }

        [Fact]
        public void numbersSharedNamesAndKeepsEachIdsName()
        {
            AcceptList list = new AcceptList();
            // Numbering is counted per name: "Other" leaves the count for "Cam" unchanged, so the
            // third id named Cam gets "#3", and asking again for an id returns the name it was
            // given first.
            Assert.Equal("Cam", list.getImprovedName("a", "Cam"));
            Assert.Equal("Cam #2", list.getImprovedName("b", "Cam"));
            Assert.Equal("Other", list.getImprovedName("c", "Other"));
            Assert.Equal("Cam #3", list.getImprovedName("d", "Cam"));
            Assert.Equal("Cam #2", list.getImprovedName("b", "Cam"));
            Assert.Equal("Cam", list.getImprovedName("a", "Cam"));
        }
    }
}
