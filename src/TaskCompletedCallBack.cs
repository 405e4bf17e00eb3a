/*
 * Callback shape that receives a task's result string and returns nothing.
 */
namespace Dalrilia.Common
{
    public delegate void TaskCompletedCallBack(string taskResult);
}
