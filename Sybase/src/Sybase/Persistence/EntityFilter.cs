/*
 * Bit flags for selecting entities by pending, created, updated or deleted state and their
 * negations; ALL sets all eight bits, e.g. PENDING|NOT_DELETED = 0x81.
 */
namespace Sybase.Persistence
{
	public class EntityFilter {
		public const int NONE = 0x0000;
		public const int PENDING = 0x0001;
		public const int NOT_PENDING = 0x0002;
		public const int CREATED = 0x0004;
		public const int NOT_CREATED = 0x0008;
		public const int UPDATED = 0x0010;
		public const int NOT_UPDATED = 0x0020;
		public const int DELETED = 0x0040;
		public const int NOT_DELETED = 0x0080;
		public const int ALL = 0x00FF;
		public EntityFilter() {
		}

	}
}
