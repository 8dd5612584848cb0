/*
 * Wraps protobuf-net's shared default RuntimeTypeModel. Serialize writes a value to a stream, and
 * Deserialize reads a value of the given type back.
 */
using System;
using System.IO;
using ProtoBuf.Meta;

/// <summary>
/// protobuf-net の型モデルでシリアライズする。
/// </summary>
public class ProtoBuffSerializer
{
	public void Serialize(Stream _dest, object _value)
	{
		RuntimeTypeModel.Default.Serialize(_dest, _value);
	}

	public object Deserialize(Stream _source, object _value, Type _type)
	{
		return RuntimeTypeModel.Default.Deserialize(_source, _value, _type);
	}
}
