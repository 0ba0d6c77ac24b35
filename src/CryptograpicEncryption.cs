using System;
using System.Security.Cryptography;
using System.Text;
using UnityEngine;

/// <summary>
/// Saved data: each int sits in PlayerPrefs with a check beside it, a hash of its key and value made
/// with one of the strings in keys. A value whose check matches none of them reads as missing.
/// </summary>
public class CryptograpicEncryption {
	public static string[] keys;

	public static void SetInt(string key, int value){
		PlayerPrefs.SetInt(key, value);
		PlayerPrefs.SetString(key + "_check", Check(key, value, keys[UnityEngine.Random.Range(0, keys.Length)]));
	}

	public static int GetInt(string key){
		if (HasKey(key)) {
			return PlayerPrefs.GetInt(key);
		}
		return 0;
	}

	public static bool HasKey(string key){
		if (!PlayerPrefs.HasKey(key)) {
			return false;
		}
		foreach (string k in keys) {
			if (Check(key, PlayerPrefs.GetInt(key), k) == PlayerPrefs.GetString(key + "_check")) {
				return true;
			}
		}
		return false;
	}

	static string Check(string key, int value, string k){
		return Convert.ToBase64String(HMACSHA256.HashData(Encoding.UTF8.GetBytes(k), Encoding.UTF8.GetBytes(key + ":" + value)));
	}
}
