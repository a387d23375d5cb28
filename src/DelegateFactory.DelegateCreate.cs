/*
 * Adds to the partial class only the delegate type that creator methods must match.
 */
using System;
using LuaInterface;

#pragma warning disable
public partial class DelegateFactory
{
	public delegate Delegate DelegateCreate(LuaFunction func, LuaTable self, bool flag);
}
