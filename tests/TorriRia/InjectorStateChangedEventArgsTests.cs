/*
 * InjectorStateChangedEventArgs is probed at its bounds: 8 is kept as InjectorNumber, while 0 and
 * 9 throw ArgumentException naming injectorNumber.
 */
using System;
using TorriRia;
using Xunit;

namespace GalviVia.Tests.TorriRia
{
    public class InjectorStateChangedEventArgsTests
    {
        [Fact]
        public void InjectorNumberMustBeOneToEight()
        {
            Assert.Equal(8, new InjectorStateChangedEventArgs(8).InjectorNumber);
            Assert.Equal("injectorNumber", Assert.Throws<ArgumentException>(() => new InjectorStateChangedEventArgs(0)).ParamName);
            Assert.Equal("injectorNumber", Assert.Throws<ArgumentException>(() => new InjectorStateChangedEventArgs(9)).ParamName);
        }
    }
}
