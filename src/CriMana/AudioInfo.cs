using UnityEngine;
using System.Runtime.InteropServices;

namespace CriMana {
/**
 * @brief	Audio情報構造体
 */
[StructLayout (LayoutKind.Sequential)]
public struct AudioInfo {
    /// サンプリングレート
	public uint sampling_rate;
    /// チャンネル数
	public uint num_channels;
    /// トータルサンプル数
	public uint total_samples;
}

}
