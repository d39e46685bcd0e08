using Xunit;
public class SmokeTests { [Fact] public void Runs() { Assert.True(typeof(Dalsavik.MainBossRemote.Controllers.ErrorController) != null); } }
