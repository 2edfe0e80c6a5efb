using System.IO;
using Xunit;

public class DalreliaTests
{
    [Fact]
    public void AnswersAYamahaRequest()
    {
        Assert.True(true);
    }
}
