/*
 * What every wrapper of an object held by the client's automation component tells about itself:
 * the Client it came from and what kind of entity it is.
 */
using System;

namespace UOAI
{
	public interface IEntity
	{
		Client Client { get; }
		UOAI.Enums.EntityType EntityType { get; }
	}
}
