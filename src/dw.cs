/*
 * Declares an attribute that takes one string, which its constructor does not store.
 */
using System;
using System.Reflection.Emit;

internal class dw : System.Attribute
{
	public dw(string e)
	{

	}
}
