/*
 * Builds, once at type initialization, a flat read-only array of three-value entries (name id,
 * description id, value) by appending groups of entries in a fixed order. Generic helpers make the
 * entries: counted runs, single-bit flags, pairs that share one description id, and pairs whose
 * name id doubles as description id. Group helpers combine these and are called repeatedly, so
 * identical blocks appear several times. Because the array is a plain concatenation, the order of
 * calls fixes every entry's index; inserting, removing or reordering a call shifts all later
 * entries.
 */
using System.Collections.Generic;
using Types;

namespace DeviceDriver.Types
{
   public partial class CAttrValueEnumList : CAttrValueListValueBase, IAttrValueEnumList
   {
      /// <summary>
      /// Description id written by AddShared in place of a per-entry description id.
      /// </summary>
      private const uint SharedDescriptionId = 274;

      // This is a concatenated list of allEnumerators from all used enum classes.
      internal static readonly uint[] allEnumerators_const = BuildAllEnumerators();

      private static uint[] BuildAllEnumerators()
      {
         // Entries are appended to a growable list and only turned into the fixed array at the
         // end.
         var list = new List<uint>();

         // Gives 2102,274,0 then 2103,274,8.
         AddShared(list, 2102, 0, 2103, 8);
         AddBitFlagGroup(list);
         // Seven counted entries: 2173,2174,0 up to 2185,2186,6.
         AddCounted(list, 2173, 0, 7);
         AddShared(list, 2188, 0, 2189, 1);
         list.AddRange(new uint[] { 2191, 2192, 4533064 });
         // Four flag entries: 2194,2195,1; 2196,2197,2; 2198,2199,4; 2200,2201,8.
         AddFlagRange(list, 2194, 4);
         AddFlagRange(list, 2203, 4);
         AddFlagRange(list, 2212, 4);
         list.AddRange(new uint[] { 2173, 2174, 0 });
         AddCounted(list, 2221, 1, 4);
         AddFlagRange(list, 2230, 8);
         AddFlagRange(list, 2230, 7);
         AddFlagRange(list, 2248, 3);
         AddFlagRange(list, 2248, 3);
         list.AddRange(new uint[] { 2173, 2174, 0, 2255, 2256, 1, 2257, 2258, 2 });
         list.AddRange(new uint[] { 2173, 2174, 0, 2260, 2261, 1, 2262, 2263, 2 });
         list.AddRange(new uint[] { 2173, 2174, 0, 2265, 2256, 1, 2255, 2266, 2 });
         list.AddRange(new uint[] { 2173, 2174, 0, 2268, 2269, 1, 2270, 2271, 2 });
         AddSelectionGroup(list);
         AddFlagRange(list, 2291, 8);
         AddFlagRange(list, 2308, 8);
         AddFlagRange(list, 2325, 8);
         AddFlagRange(list, 2342, 8);
         AddShared(list, 2359, 1, 2360, 2, 2361, 4, 2362, 8, 2363, 16, 2364, 32, 2365, 64, 2366, 128);
         AddSwitchGroup(list);
         list.AddRange(new uint[] { 2368, 2369, 0, 2370, 2371, 1, 2372, 2373, 2 });
         // Fourteen entries that all keep description id 2373: i=0 gives 2374,2373,3 and i=13
         // gives 2387,2373,16.
         for (uint i = 0; i < 14; i++)
         {
            list.AddRange(new uint[] { 2374 + i, 2373, 3 + i });
         }
         AddShared(list, 2389, 0, 2390, 1);
         // The repeated section is appended twice in a row, so its entries appear back to back.
         AddRepeatedSection(list);
         AddRepeatedSection(list);
         AddShared(list, 2389, 0, 2390, 1);
         AddShared(list, 2389, 0, 2390, 1);
         AddBitFlagGroup(list);
         AddSelectionGroup(list);
         AddResultCodes(list);
         AddChannelCodes(list);
         AddCounted(list, 4120, 100, 11);
         list.AddRange(new uint[] { 4142, 4141, 111, 4143, 4141, 112, 4144, 4141, 113, 4145, 4141, 114, 4097, 4098, 255 });
         AddMessageTable(list);
         AddCodeTable(list, 215);
         list.AddRange(new uint[] { 4147, 113, 1588 });
         AddMessageTable(list);
         AddCodeTable(list, 215);
         AddShared(list, 4150, 0, 4151, 1, 4152, 2, 4153, 3, 4154, 4, 4155, 5);
         AddShared(list, 4157, 0, 4158, 1, 4159, 2, 4160, 3, 4161, 4, 4162, 5, 4163, 6);
         AddShared(list, 4150, 0, 4165, 1, 4166, 2, 4167, 3);
         AddShared(list, 4169, 0, 4170, 1, 4171, 2);
         AddShared(list, 4173, 0, 4174, 1);
         AddShared(list, 4176, 0, 4169, 1);
         AddShared(list, 4178, 0, 4179, 1, 4180, 2);
         AddShared(list, 4182, 0, 4183, 1, 4184, 2, 4185, 3, 4186, 4, 4187, 5);
         AddShared(list, 4189, 0, 4190, 1);
         AddShared(list, 4189, 0, 4190, 1);
         AddShared(list, 4192, 0, 4193, 1, 4194, 2);
         AddShared(list, 4196, 0, 4194, 1, 4197, 2);
         AddShared(list, 4196, 0, 4199, 1, 4200, 2);
         AddShared(list, 4189, 0, 4190, 1);
         AddShared(list, 4202, 0, 4203, 1);
         AddShared(list, 4205, 0, 4206, 1, 4207, 2, 4208, 3);
         AddShared(list, 4210, 0, 4211, 1, 4186, 2, 4212, 3, 4213, 4, 4214, 5);
         list.AddRange(new uint[]
         {
            3323, 3324, 1342, 2725, 2726, 1038, 2731, 2732, 1041, 2717, 2718, 1034,
            2719, 2720, 1035, 2721, 2722, 1036, 2735, 2736, 1043, 2745, 2746, 1048,
            2747, 2748, 1049, 2825, 2826, 1088, 2833, 2834, 1092, 2837, 2838, 1094,
            2839, 2840, 1095, 2669, 2670, 1010, 2685, 2686, 1018, 2675, 2676, 1013,
            2687, 2688, 1019
         });
         list.AddRange(new uint[] { 4147, 113, 1588 });
         AddShared(list, 4217, 0, 4218, 1, 4219, 2);
         AddShared(list, 4202, 0, 4203, 1, 4221, 2);
         AddShared(list, 4173, 0, 4174, 1);
         list.AddRange(new uint[] { 2669, 2670, 1010, 2685, 2686, 1018, 2675, 2676, 1013, 2687, 2688, 1019 });
         AddShared(list, 4224, 0, 4225, 1, 4226, 2);
         AddErrorCodes(list);
         AddShared(list, 2389, 0, 2390, 1);
         AddBitFlagGroup(list);
         AddSelectionGroup(list);
         AddResultCodes(list);
         AddChannelCodes(list);
         AddErrorCodes(list);
         AddErrorCodes(list);
         AddShared(list, 4264, 0, 4265, 1);
         AddShared(list, 2389, 0, 2390, 1);
         AddBitFlagGroup(list);
         AddSelectionGroup(list);
         AddResultCodes(list);
         AddChannelCodes(list);
         AddShared(list, 4270, 0, 4271, 1, 4272, 2, 4273, 3, 4274, 4, 4275, 5, 4276, 6);
         AddShared(list, 4278, 0, 4279, 1);
         AddShared(list, 4281, 0, 4282, 1, 4283, 2, 4284, 3);
         AddShared(list, 4286, 0, 4287, 1);
         AddShared(list, 2389, 0, 2390, 1);
         AddShared(list, 2188, 0, 2189, 1);
         AddShared(list, 2389, 0, 2390, 1);
         AddShared(list, 4289, 0, 4290, 1);
         AddShared(list, 4292, 0, 4293, 1);
         // Each pair becomes one entry with the id repeated, for example 4295,4295,1078; ids may
         // recur with different values.
         AddSelfDescribed(list,
            4295, 1078, 4296, 1052, 4297, 5121, 4298, 15361, 4299, 3073, 4300, 2049,
            4301, 11265, 4302, 13313, 4303, 12289, 4304, 4097, 4305, 6145, 4306, 8193,
            4307, 16385, 4308, 1025, 4309, 10241, 4310, 7169, 4311, 14337, 4312, 9217,
            4313, 1067, 4314, 2092, 4314, 1068, 4315, 1069, 4316, 1059, 4317, 1026,
            4315, 1027, 4318, 3076, 4319, 5124, 4320, 2052, 4321, 4100, 4322, 1028,
            4323, 1050, 4324, 1029, 4325, 1030, 4326, 1125, 4327, 2067, 4328, 1043,
            4329, 3081, 4330, 10249, 4331, 4105, 4332, 9225, 4333, 6153, 4334, 8201,
            4335, 5129, 4336, 13321, 4295, 7177, 4337, 11273, 4338, 2057, 4339, 1033,
            4340, 12297, 4341, 1061, 4342, 1080, 4343, 1065, 4344, 1035, 4327, 2060,
            4331, 3084, 4345, 1036, 4346, 5132, 4347, 6156, 4348, 4108, 4349, 1071,
            4315, 1110, 4350, 1079, 4351, 3079, 4352, 1031, 4353, 5127, 4346, 4103,
            4348, 2055, 4354, 1032, 4355, 1095, 4356, 1037, 4355, 1081, 4357, 1038,
            4358, 1039, 4359, 1057, 4360, 1040, 4348, 2064, 4361, 1041, 4355, 1099,
            4362, 1087, 4355, 1111, 4363, 1042, 4364, 1088, 4365, 1062, 4366, 1063,
            4367, 2110, 4368, 1086, 4355, 1102, 4369, 1104, 4370, 1044, 4370, 2068,
            4371, 1045, 4372, 1046, 4373, 2070, 4355, 1094, 4374, 1048, 4375, 1049,
            4355, 1103, 4376, 3098, 4376, 2074, 4377, 1051, 4378, 1060, 4379, 11274,
            4380, 16394, 4381, 13322, 4382, 9226, 4383, 5130, 4384, 7178, 4385, 12298,
            4386, 17418, 4387, 4106, 4388, 18442, 4389, 2058, 4390, 19466, 4391, 6154,
            4392, 15370, 4393, 10250, 4394, 20490, 4315, 1034, 4395, 14346, 4396, 8202,
            4315, 3082, 4397, 1089, 4344, 2077, 4398, 1053, 4309, 1114, 4355, 1097,
            4399, 1092, 4355, 1098, 4400, 1054, 4401, 1055, 4402, 1058, 4403, 1056,
            4404, 2115, 4404, 1091, 4405, 1066, 4338, 1106);
         // A single pair, giving the one entry 4407,274,1.
         AddShared(list, 4407, 1);
         AddShared(list, 4409, 0, 4410, 1, 4411, 2, 4412, 3, 4413, 4, 4414, 5, 4415, 6, 4416, 7, 4417, 8);
         AddShared(list, 4419, 0, 4420, 1, 4421, 2, 4422, 3);
         AddShared(list, 4424, 0, 4425, 1);
         AddShared(list, 4427, 0, 4428, 1, 4429, 2, 4430, 3);
         AddShared(list, 4432, 1, 4433, 2, 4434, 4, 4435, 8, 4436, 16);
         AddShared(list, 4438, 0, 4439, 1, 4440, 2, 4441, 3, 4442, 4);
         AddShared(list, 4427, 0, 4428, 1, 4429, 2, 4430, 3);
         AddShared(list, 4444, 0, 4445, 1, 4446, 2, 4447, 3, 4448, 4, 4449, 5, 4450, 6, 4451, 7);
         AddShared(list, 4444, 0, 4453, 1, 4454, 2, 4450, 6, 4451, 7);
         AddShared(list, 2389, 0, 2390, 1);

         // Copies the list into the array stored in allEnumerators_const.
         return list.ToArray();
      }

      /// <summary>
      /// Appends a fixed sequence of group blocks; the same entries are appended on each call.
      /// </summary>
      private static void AddRepeatedSection(List<uint> list)
      {
         AddBitFlagGroup(list);
         AddMessageTable(list);
         AddMessageTable(list);
         AddMessageTable(list);
         AddMessageTable(list);
         list.AddRange(new uint[] { 2173, 2174, 0, 2644, 2645, 1, 2646, 2647, 2 });
         AddCodeTable(list, 444);
         AddCodeTable(list, 444);
         AddFlagRange(list, 2194, 4);
         AddFlagRange(list, 2203, 4);
         list.AddRange(new uint[] { 4040, 4041, 1024, 4043, 4044, 8, 4045, 4046, 64, 4047, 4048, 128, 4049, 4050, 256 });
         list.AddRange(new uint[] { 2173, 2174, 0, 619, 4052, 1, 656, 4052, 2 });
         list.AddRange(new uint[] { 2173, 2174, 0 });
         AddCounted(list, 4054, 1, 3);
         AddMessageTable(list);
         AddSelectionGroup(list);
         // Only the chosen bits become entries: bit 1 gives 2293,2294,2 and bit 7 gives
         // 2305,2306,128.
         AddFlags(list, 2291, 1, 2, 3, 4, 7);
         AddFlags(list, 2308, 1, 2, 3, 4, 7);
         AddFlags(list, 2325, 1, 2, 3, 4, 7);
         AddFlags(list, 2342, 1, 2, 3, 4, 7);
         AddFlags(list, 2342, 1, 2, 3, 4, 7);
         AddSwitchGroup(list);
         AddSwitchGroup(list);
         AddSwitchGroup(list);
         AddSwitchGroup(list);
      }

      /// <summary>
      /// Appends the eight byte flags three times, with an 8-bit flag run from 2122 after the
      /// second copy and a 16-bit run from 2140 after the third.
      /// </summary>
      private static void AddBitFlagGroup(List<uint> list)
      {
         // Single-bit values 1 through 128; one entry uses 2113 for both name and description id.
         uint[] byteFlags =
         {
            2105, 2106, 1, 2107, 2108, 2, 2109, 2110, 4, 2111, 2112, 8,
            2113, 2113, 16, 2114, 2115, 32, 2116, 2117, 64, 2118, 2119, 128
         };
         list.AddRange(byteFlags);
         list.AddRange(byteFlags);
         AddFlagRange(list, 2122, 8);
         list.AddRange(byteFlags);
         // Sixteen flags with ids 2140 to 2171 and values 1 through 32768.
         AddFlagRange(list, 2140, 16);
      }

      private static void AddSwitchGroup(List<uint> list)
      {
         list.AddRange(new uint[] { 2173, 2174, 0, 2273, 2274, 1, 520, 342, 2 });
         list.AddRange(new uint[] { 2173, 2174, 0, 2281, 2282, 1, 2283, 2284, 2, 2285, 2286, 3, 2287, 2288, 4 });
         // Same ids 2140 to 2171 as the 16-bit flag run in AddBitFlagGroup, but values 0 to 15
         // instead of single bits.
         AddCounted(list, 2140, 0, 16);
      }

      private static void AddSelectionGroup(List<uint> list)
      {
         list.AddRange(new uint[] { 2173, 2174, 0, 2273, 2274, 1, 520, 342, 2 });
         list.AddRange(new uint[] { 2173, 2174, 0, 2276, 2277, 1, 2278, 2279, 2 });
         // Every selection group therefore also carries a whole switch group.
         AddSwitchGroup(list);
      }

      /// <summary>
      /// Appends 124 entries in four runs with value gaps: 0-31, 64-91, 128-155, 192-227; ids run
      /// from 2395 up to 2641.
      /// </summary>
      private static void AddMessageTable(List<uint> list)
      {
         AddCounted(list, 2395, 0, 32);
         AddCounted(list, 2459, 64, 28);
         AddCounted(list, 2515, 128, 28);
         AddCounted(list, 2571, 192, 36);
      }

      /// <summary>
      /// The first run covers ids 2649 to 3149 with values 1000 to 1250; the second starts at id
      /// 3151 and value 1256, so values 1251 to 1255 are skipped.
      /// </summary>
      private static void AddCodeTable(List<uint> list, int upperCount)
      {
         AddCounted(list, 2649, 1000, 251);
         // With upperCount 215 values reach 1470; with 444 they reach 1699 and the last entry is
         // 4037,4038,1699.
         AddCounted(list, 3151, 1256, upperCount);
      }

      private static void AddResultCodes(List<uint> list)
      {
         // Ids 4071 to 4085 with values 100 to 107.
         AddCounted(list, 4071, 100, 8);
         // Values near the top of the 16-bit range, 65521 to 65535.
         list.AddRange(new uint[]
         {
            4087, 445, 65521, 4088, 438, 65523, 4089, 4090, 65524, 4091, 4092, 65525,
            4093, 4094, 65526, 4095, 4096, 65527, 4097, 4098, 65535
         });
      }

      private static void AddChannelCodes(List<uint> list)
      {
         // One entry 4100,274,0.
         AddShared(list, 4100, 0);
         AddCounted(list, 4101, 16, 8);
         // Two entries whose name and description ids are equal.
         list.AddRange(new uint[] { 4117, 4117, 24, 4118, 4118, 25 });
      }

      private static void AddErrorCodes(List<uint> list)
      {
         // Thirty-two entries, all with the shared description id, whose values are irregular and
         // so listed by hand.
         AddShared(list,
            4228, 0, 4229, 102, 4230, 103, 4231, 106, 4232, 110, 4233, 111, 4234, 113, 4235, 114,
            4236, 115, 4237, 116, 4238, 121, 4239, 152, 4240, 153, 4241, 155, 4242, 160, 4243, 164,
            4244, 171, 4245, 221, 4246, 241, 4247, 251, 4248, 261, 4249, 275, 4250, 511, 4251, 512,
            4252, 601, 4253, 611, 4254, 621, 4255, 641, 4256, 650, 4257, 651, 4258, 671, 4259, 681);
      }

      // Entries whose name and description ids follow each other and whose values count up.
      private static void AddCounted(List<uint> list, uint firstId, uint firstValue, int count)
      {
         // A count of zero or less appends nothing.
         for (int i = 0; i < count; i++)
         {
            // Ids advance by two because each entry takes a name id and the next id as its
            // description: firstId 2173, i 2 gives 2177 and 2178.
            uint id = firstId + 2u * (uint)i;
            list.Add(id);
            list.Add(id + 1);
            list.Add(firstValue + (uint)i);
         }
      }

      // Entries whose name and description ids follow each other and whose values are single bits.
      private static void AddFlagRange(List<uint> list, uint firstId, int count)
      {
         // Bits 0 to count-1, so count 8 gives values 1 through 128.
         for (int bit = 0; bit < count; bit++)
         {
            AddFlags(list, firstId, bit);
         }
      }

      private static void AddFlags(List<uint> list, uint firstId, params int[] bits)
      {
         foreach (int bit in bits)
         {
            // Ids are taken from the bit number, not from the position in bits, so skipped bits
            // leave gaps in the id sequence.
            uint id = firstId + 2u * (uint)bit;
            list.Add(id);
            list.Add(id + 1);
            // C# masks a uint shift count to its low five bits, so a bit of 32 would give 1; all
            // calls here pass bits below 16.
            list.Add(1u << bit);
         }
      }

      // Pairs of name id and value that use the shared description id.
      private static void AddShared(List<uint> list, params uint[] idValuePairs)
      {
         // The i + 1 bound means a trailing value with no partner is ignored.
         for (int i = 0; i + 1 < idValuePairs.Length; i += 2)
         {
            list.Add(idValuePairs[i]);
            list.Add(SharedDescriptionId);
            list.Add(idValuePairs[i + 1]);
         }
      }

      // Pairs of id and value where the name id is used as the description id as well.
      private static void AddSelfDescribed(List<uint> list, params uint[] idValuePairs)
      {
         // As in AddShared, an odd trailing value is ignored.
         for (int i = 0; i + 1 < idValuePairs.Length; i += 2)
         {
            list.Add(idValuePairs[i]);
            list.Add(idValuePairs[i]);
            list.Add(idValuePairs[i + 1]);
         }
      }
   }
}
