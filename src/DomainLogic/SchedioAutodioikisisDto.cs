/*
 * Holds a SchedioAutodioikisis entity with an int key, an optional Perigrafi and a required Apo
 * date.
 */
using System;
using FenraRo.AnthropinoDynamiko.DomainLogic;

namespace FenraRo.AnthropinoDynamiko.OrganogrammaApp.DomainLogic
{
	[EntityType("SchedioAutodioikisis")]
	public class SchedioAutodioikisisDto : EntityDto<int>
	{
		public string? Perigrafi { get; set; }
		public DateTime Apo { get; set; }
	}
}
