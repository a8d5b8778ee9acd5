/*
 * The kinds of entity an IEntity reports through its EntityType.
 */
using System;

namespace UOAI.Enums
{
	public enum EntityType
	{
		Gump
	}
}
