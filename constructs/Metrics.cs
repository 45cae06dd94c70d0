using System;
using System.Diagnostics;
using System.Runtime.Serialization;

namespace AutoMate.Constructs.v11
{
	/// <summary>
	/// The performance figures an agent reports: read from its counters, sent as plain values.
	/// </summary>
	[DataContract]
	public class AgentMetrics
	{
		/// <summary>
		/// Free memory in megabytes at the last gathering.
		/// </summary>
		[DataMember]
		public float FreeRAM { get; set; }

		/// <summary>
		/// Total processor use in percent at the last gathering.
		/// </summary>
		[DataMember]
		public float TotalCPU { get; set; }

		public PerformanceCounter FreeRAMCounter { get; set; }

		public PerformanceCounter TotalCPUCounter { get; set; }

		/// <summary>
		/// Reads both counters into the values that are sent.
		/// </summary>
		public void GatherMetrics()
		{
			if (TotalCPUCounter != null) TotalCPU = TotalCPUCounter.NextValue();
			if (FreeRAMCounter != null) FreeRAM = FreeRAMCounter.NextValue() / MachineMetrics.FreeRAMDivisor;
		}
	}

	/// <summary>
	/// Makes the performance counters of this machine.
	/// </summary>
	public static class MachineMetrics
	{
		private static readonly bool s_OnMono = Type.GetType("Mono.Runtime") != null;

		/// <summary>
		/// What the free memory counter's reading is divided by to give megabytes: Mono's counter counts bytes.
		/// </summary>
		internal static float FreeRAMDivisor
		{
			get { return s_OnMono ? 1048576f : 1f; }
		}

		public static PerformanceCounter InitFreeRAMCounter()
		{
			return s_OnMono
				? new PerformanceCounter("Mono Memory", "Available Physical Memory")
				: new PerformanceCounter("Memory", "Available MBytes");
		}

		public static PerformanceCounter InitTotalCPUCounter()
		{
			return new PerformanceCounter("Processor", "% Processor Time", "_Total");
		}
	}
}
