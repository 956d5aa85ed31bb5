/*
 * Creates and disposes a ThumbViewer and checks that its ThumbWidth starts at 64.
 */
using ThumbViewControl;
using Xunit;

public class ThumbViewerTests
{
    [Fact]
    public void ThumbViewerIsCreatedBeforeItsBrowserHoldsADocument()
    {
        using (ThumbViewer viewer = new ThumbViewer())
        {
            Assert.Equal(64, viewer.ThumbWidth);
        }
    }
}
