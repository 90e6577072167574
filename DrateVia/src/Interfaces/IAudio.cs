/*
 * Contract for playing a sound chosen from the three AudioFile values.
 */
namespace DrateVia.Interfaces
{
	public enum AudioFile
	{
		NewChat,
		EndChat,
		NewMessage
	}
	public interface IAudio
	{
		void PlayAudioFile(AudioFile audioFile);
	}
}
