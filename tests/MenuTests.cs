using Xunit;

public class MenuTests : GameTest
{
    [Fact]
    public void MenuStartCreatesTheSaveOrLoadsIt()
    {
        Host.Start();
        Assert.Equal("1", SavedValue("Task"));
        Assert.Equal("Play", TextOf("BtnPlay"));

        VariblesGlobal.Coins = 30;
        MainMenu.SaveData();
        VariblesGlobal.Coins = 0;
        Host.Start();
        Assert.Equal(30, VariblesGlobal.Coins);
    }
}
