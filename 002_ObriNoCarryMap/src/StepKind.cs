/*
 * Names eleven int-backed steps, Step0 through Step10, each valued at its own suffix number.
 */
namespace ObriNo.CarryMap
{
    internal enum StepKind : int
    {
        Step0 = 0,
        Step1 = 1,
        Step2 = 2,
        Step3 = 3,
        Step4 = 4,
        Step5 = 5,
        Step6 = 6,
        Step7 = 7,
        Step8 = 8,
        Step9 = 9,
        Step10 = 10,
    }
}
