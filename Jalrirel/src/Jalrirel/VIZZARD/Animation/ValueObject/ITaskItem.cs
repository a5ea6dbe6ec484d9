namespace Jalrirel.VIZZARD.Animation.ValueObject
{
    /// <summary>
    /// PROPERTY CHANGED
    /// </summary>
    public delegate void TaskItemChangedEventHandler(TaskItem sender, TaskItemDataChangedEventArgs e);
    /// <summary>
    /// PROPERTY CHANGING
    /// </summary>
    public delegate bool TestEventHandler(TaskItem sender, TaskItemDataChangedEventArgs e);
}
