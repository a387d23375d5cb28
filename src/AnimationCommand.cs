/*
 * Command registered by the animation module group; each notification is passed to the base
 * handler first.
 */
using System;
using PureMVC;

public class AnimationCommand : SimpleCommand
{
    public override void Execute(INotification notification)
    {
        base.Execute(notification);
        String name = notification.Name;
        object body = notification.Body;
    }
}
