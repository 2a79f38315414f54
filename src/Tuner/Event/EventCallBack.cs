/*
 * Declares an event callback taking an integer id and an untyped value.
 */
using System;

namespace Tuner.Event
{
    public delegate void EventCallBack(int id,Object value);
}
