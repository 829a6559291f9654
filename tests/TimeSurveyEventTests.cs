namespace ConceptComTimeSurvey
{
    using System;
    using Stubs;
    using Xunit;

    public class TimeSurveyEventTests
    {
        [Fact]
        public void ChangeRilRightReachesEachHandlerUntilRemovedAndDisposeUnadvisesTheRest()
        {
            ComEventSource source = new ComEventSource();
            __cptTimeSurveyQty_Event quantity = source.Events<__cptTimeSurveyQty_Event>();
            int first = 0, second = 0;
            __cptTimeSurveyQty_ChangeRilRightEventHandler firstHandler = () => first++;
            quantity.add_ChangeRilRight(firstHandler);
            quantity.add_ChangeRilRight(() => second++);
            FireChangeRilRight(source);
            quantity.remove_ChangeRilRight(firstHandler);
            FireChangeRilRight(source);

            Assert.Equal((1, 2), (first, second));
            Assert.Equal(typeof(__cptTimeSurveyQty).GUID, source.RequestedIid);

            ((IDisposable) quantity).Dispose();
            Assert.Empty(source.Sinks);
        }

        private static void FireChangeRilRight(ComEventSource source)
        {
            foreach (__cptTimeSurveyQty sink in source.Sinks)
            {
                sink.ChangeRilRight();
            }
        }
    }
}
