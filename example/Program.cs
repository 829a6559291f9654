namespace Example
{
    using System;
    using System.Linq;
    using ConceptComTimeSurvey;
    using Stubs;
    using WelraVan;

    internal static class Program
    {
        private static void Main()
        {
            ComEventSource timerObject = new ComEventSource();
            __xnTimer_Event timer = timerObject.Events<__xnTimer_Event>();
            timer.add_OnTimer(() => Console.WriteLine("OnTimer fired"));
            foreach (__xnTimer sink in timerObject.Sinks)
            {
                sink.OnTimer();
            }

            ComEventSource dialogObject = new ComEventSource();
            __xnDialogs_Event dialogs = dialogObject.Events<__xnDialogs_Event>();
            dialogs.add_DialogOK((ref bool bCancel) =>
            {
                Console.WriteLine("DialogOK fired: cancelling the OK");
                bCancel = true;
            });
            bool cancel = false;
            foreach (__xnDialogs sink in dialogObject.Sinks)
            {
                sink.DialogOK(ref cancel);
            }
            Console.WriteLine("DialogOK: bCancel came back " + cancel);

            ComEventSource quantityObject = new ComEventSource();
            __cptTimeSurveyQty_Event quantity = quantityObject.Events<__cptTimeSurveyQty_Event>();
            quantity.add_ChangeRilRight(() => Console.WriteLine("ChangeRilRight fired"));
            foreach (__cptTimeSurveyQty sink in quantityObject.Sinks)
            {
                sink.ChangeRilRight();
            }
            ((IDisposable) quantity).Dispose();
            Console.WriteLine("Quantity provider disposed: " + quantityObject.Sinks.Count() + " sinks still advised");
        }
    }
}
