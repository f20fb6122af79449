using UnityEngine;
using Xunit;

// planeactive, MenuPage.planenumber and the stand-in's scene are static: all run in this one class, in turn.
public class GameTests : IDisposable
{
    readonly GameObject[] planes = new[] { "flight", "flight2", "flight3", "flight4", "flight5" }.Select(name => new GameObject(name)).ToArray();
    readonly planeactive script = new planeactive();

    public void Dispose()
    {
        // Without this, GameObject.Find would return an earlier test's planes, which are still
        // active and come first in the scene list.
        foreach (var plane in planes) GameObject.Destroy(plane);
    }

    string Pick(int planenumber)
    {
        MenuPage.planenumber = planenumber;
        script.SendMessage("Update");
        return Shown();
    }

    string Shown() => string.Join(" ", planes.Where(p => p.activeSelf).Select(p => p.transform.name));

    [Fact]
    public void StartShowsPlaneOneThenTheFramesShowThePickedPlane()
    {
        script.SendMessage("Start");
        Assert.Equal("flight", Shown());
        Assert.Equal("flight2", Pick(2));
        Assert.Equal("Finish Player Finish Finish Finish", string.Join(" ", planes.Select(p => p.tag)));
        Assert.Equal("flight2", planeactive.planename);
    }

    [Fact]
    public void ANumberOutsideOneToFiveKeepsWhatIsShown()
    {
        script.SendMessage("Start");
        Assert.Equal("flight3", Pick(3));
        // Seven lies outside 1 to 5, so flight3 stays the only plane shown.
        Assert.Equal("flight3", Pick(7));
    }

    [Fact]
    public void PickingAnotherPlaneKeepsPlanenameAndTagsItPlayer()
    {
        script.SendMessage("Start");
        Pick(2);
        Assert.Equal("flight4", Pick(4));
        Assert.Equal("Player", planes[3].tag);
        Assert.Equal("flight2", planeactive.planename);
    }

    [Fact]
    public void StartThrowsWhenAPlaneIsNotFoundInTheScene()
    {
        planes[4].SetActive(false);
        // SendMessage invokes with DoNotWrapExceptions, so the NullReferenceException arrives
        // unwrapped rather than inside a TargetInvocationException.
        Assert.Throws<NullReferenceException>(() => script.SendMessage("Start"));
    }

    [Fact]
    public void PageOrderFixesEachValue()
    {
        Assert.Equal(0, (int)PageState.MAIN_MENU);
        Assert.Equal(9, (int)PageState.LEVEL_FAIL);
    }
}
