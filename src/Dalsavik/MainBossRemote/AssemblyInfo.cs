// The tests open the application object as the host does, through CreateNewApplicationObject.
[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("MainBossRemote.Tests")]
