using System;
using System.Linq;
using NorveVia.Zalsalio.UI;
using Xunit;

[Collection("ui")]
public unsafe class UiTests
{
    static object[] LastCall() => EntryPoint.Calls.Last();

    [Fact]
    public void NavigateToRecentAccountHandsBothStringsToTheUi()
    {
        int result = Module1.NavigateToRecentAccount(null, Native.WString("account"), Native.WString("user.name@example.cc"));
        Assert.Equal(0, result);
        Assert.Equal(new object[] { "NavigateToRecentAccount", "account", "user.name@example.cc" }, LastCall());
    }
}
