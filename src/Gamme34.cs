/*
 * Plays note sounds on demand: each public method starts exactly one of the 24 assigned
 * AudioSources, one per note name and octave 3 or 4, with dies variants for do, re, fa, sol and
 * la. The methods take no arguments and return nothing, so each can be bound to a UI event in the
 * Inspector.
 */
using UnityEngine;

public class Gamme34 : MonoBehaviour {

	/// <summary>
	/// Assigned in the Inspector; calling a method whose source is unassigned throws.
	/// </summary>
	public AudioSource do3;
	public AudioSource do4;
	public AudioSource dodies3;
	public AudioSource dodies4;

	public AudioSource re3;
	public AudioSource re4;
	public AudioSource redies3;
	public AudioSource redies4;

	public AudioSource mi3;
	public AudioSource mi4;

	public AudioSource fa3;
	public AudioSource fa4;
	public AudioSource fadies3;
	public AudioSource fadies4;

	public AudioSource sol3;
	public AudioSource sol4;
	public AudioSource soldies3;
	public AudioSource soldies4;

	public AudioSource la3;
	public AudioSource la4;
	public AudioSource ladies3;
	public AudioSource ladies4;

	public AudioSource si3;
	public AudioSource si4;
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}
	/// <summary>
	/// AudioSource.Play restarts a source that is already playing, so pressing the same note twice
	/// restarts its sound rather than layering a second copy.
	/// </summary>
	public void Jouerdo3()
	{
		do3.Play();
	}
	public void Jouerdo4()
	{
		do4.Play();
	}
	public void Jouerdodies3()
	{
		dodies3.Play();
	}
	public void Jouerdodies4()
	{
		dodies4.Play();
	}
	// re
	public void Jouerre3()
	{
		re3.Play();
	}
	public void Jouerre4()
	{
		re4.Play();
	}
	public void Jouerredies3()
	{
		redies3.Play();
	}
	public void Jouerredies4()
	{
		redies4.Play();
	}
	// mi
	public void Jouermi3()
	{
		mi3.Play();
	}
	public void Jouermi4()
	{
		mi4.Play();
	}
	// fa
	public void Jouerfa3()
	{
		fa3.Play();
	}
	public void Jouerfa4()
	{
		fa4.Play();
	}
	public void Jouerfadies3()
	{
		fadies3.Play();
	}
	public void Jouerfadies4()
	{
		fadies4.Play();
	}
	// sol
	public void Jouersol3()
	{
		sol3.Play();
	}
	public void Jouersol4()
	{
		sol4.Play();
	}
	public void Jouersoldies3()
	{
		soldies3.Play();
	}
	public void Jouersoldies4()
	{
		soldies4.Play();
	}
	// la
	public void Jouerla3()
	{
		la3.Play();
	}
	public void Jouerla4()
	{
		la4.Play();
	}
	public void Jouerladies3()
	{
		ladies3.Play();
	}
	public void Jouerladies4()
	{
		ladies4.Play();
	}
	// si
	public void Jouersi3()
	{
		si3.Play();
	}
	public void Jouersi4()
	{
		si4.Play();
	}



}
